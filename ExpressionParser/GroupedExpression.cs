/*
 * GroupedExpression adds nothing to Expression and is the base of GroupedValueExpression.
 */
using LexParserTools;
public class GroupedExpression : Expression
{
  public GroupedExpression(Parser yyq) : base(yyq) { }
}
