/*
 * Takes its value unchanged from the parser stack entry at offset 1.
 */
using LexParserTools;
public class GroupedValueExpression : GroupedExpression
{
  public GroupedValueExpression(Parser yyq) : base(yyq) {
    yylval = yyq.StackAt(1).m_value;
  }
}
