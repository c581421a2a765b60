using LexParserTools;

/// <summary>
/// Token rules of the expression lexer, in order; a rule with no creator skips its text.
/// </summary>
public class yytokens : YyLexer {
  public yytokens(ErrorHandler eh) : base(eh) {
    Rule(@"[0-9]+", new TCreator(ParsedInt_factory));
    Rule(@"[a-z]", new TCreator(LetterVariable_factory));
    Rule(@"[+*()\n]", new TCreator(TOKEN_factory));
    Rule(@"[ \t\r]+", null);
  }
  public static object ParsedInt_factory(Lexer yym) { return new ParsedInt(yym); }
  public static object LetterVariable_factory(Lexer yym) { return new LetterVariable(yym); }
  public static object TOKEN_factory(Lexer yym) { return new TOKEN(yym); }
}
