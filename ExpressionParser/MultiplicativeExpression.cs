/*
 * Adds no behaviour: the parser passed in goes straight to Expression.
 */
using LexParserTools;
public class MultiplicativeExpression : Expression
{
  public MultiplicativeExpression(Parser yyq) : base(yyq) { }
}
