/// <summary>
/// Lexer over a given YyLexer, or a yytokens built with a supplied or default ErrorHandler.
/// </summary>
public class tokens : LexParserTools.Lexer {
  public tokens() : base(new yytokens(new LexParserTools.ErrorHandler(false))) { }
  public tokens(LexParserTools.ErrorHandler eh) : base(new yytokens(eh)) { }
  public tokens(LexParserTools.YyLexer tks) : base(tks) { }
}
