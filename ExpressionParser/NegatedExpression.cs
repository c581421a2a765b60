using LexParserTools;
public class NegatedExpression : Expression
{
  public NegatedExpression(Parser yyq) : base(yyq) { }
}
