/*
 * ExpressionThree is an Expression subtype with no behaviour of its own.
 */
using LexParserTools;
public class ExpressionThree : Expression
{
  public ExpressionThree(Parser yyq) : base(yyq) { }
}
