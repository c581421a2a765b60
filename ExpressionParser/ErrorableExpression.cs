using LexParserTools;
public class ErrorableExpression : Expression
{
  public ErrorableExpression(Parser yyq) : base(yyq) { }
}
