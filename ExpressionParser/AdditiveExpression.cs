/*
 * AdditiveExpression adds nothing to Expression and is the base that SumExpression extends.
 */
using LexParserTools;
public class AdditiveExpression : Expression
{
  public AdditiveExpression(Parser yyq) : base(yyq) { }
}
