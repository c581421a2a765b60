/*
 * Parser built from default or supplied tables that always lexes through a new tokens instance.
 */
using LexParserTools;

#pragma warning disable 219

public class syntax : LexParserTools.Parser {
  public syntax() : base(new SyntaxParserTables(),new tokens()) { }
  public syntax(YyParser syms) : base(syms, new tokens()) { }
  public syntax(YyParser syms, ErrorHandler erh) : base(syms, new tokens(erh)) { }
}
