/*
 * Sums the int values at stack offsets 2 and 0, so 3 and 4 give 7.
 */
using LexParserTools;
public class SumExpression : AdditiveExpression
{
  public SumExpression(Parser yyq) : base(yyq) { 
    yylval = (int)yyq.StackAt(2).m_value + (int)yyq.StackAt(0).m_value;
  }
}
