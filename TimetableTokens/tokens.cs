/*
 * Lexer that either builds a yytokens around an error handler or takes a ready YyLexer.
 */
using LexParserTools;

public class tokens : Lexer {
  /// <summary>
  /// With no arguments, it creates its own ErrorHandler, passing false.
  /// </summary>
  public tokens() : base(new yytokens(new ErrorHandler(false))) { }
  public tokens(ErrorHandler eh) : base(new yytokens(eh)) { }
  public tokens(YyLexer tks) : base(tks) { }
}
