/// <summary>
/// Integer token whose value is its text read by int.Parse, so "42" gives 42.
/// </summary>
public class ParsedInt : IntToken {
  public ParsedInt(LexParserTools.Lexer yym) : base(yym) {
     yylval = int.Parse(yytext);
   }
}
