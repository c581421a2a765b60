/*
 * Base expression symbol whose name and number every shown subclass inherits unchanged.
 */
using LexParserTools;
public class Expression : SYMBOL
{
  public override string yyname { get { return "E"; } }
  public override int yynum { get { return 8; } } 
  public Expression(Parser yyq) : base(yyq) { }
}    
