/*
 * Building this node always throws CSToolsException with code 3, so it never completes.
 */
using LexParserTools;
public class InvalidExpression : MultiplicativeExpression
{
  public InvalidExpression(Parser yyq) : base(yyq) { 
    throw new CSToolsException(3, "error");
  }
}
