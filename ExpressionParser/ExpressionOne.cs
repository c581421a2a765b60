/*
 * ExpressionOne is an Expression subtype with no behaviour of its own.
 */
using LexParserTools;
public class ExpressionOne : Expression
{
  public ExpressionOne(Parser yyq) : base(yyq) { }
}
