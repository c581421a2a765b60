/*
 * Adds no behaviour: the parser passed in goes straight to Expression.
 */
using LexParserTools;
public class ExpressionFive : Expression
{
  public ExpressionFive(Parser yyq) : base(yyq) { }
}
