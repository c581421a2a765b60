/// <summary>
/// Maps the first matched character to a letter index, so that 'c' gives 2.
/// </summary>
public class LetterVariable : Variable {
  public LetterVariable(LexParserTools.Lexer yym) : base(yym) {
	LetterIndex = yytext[0] - 'a';
  }
}
