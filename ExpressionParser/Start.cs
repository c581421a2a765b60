/*
 * S symbol class that overrides only its name and number and adds no other behaviour.
 */
using LexParserTools;
public class Start : SYMBOL
{
  public override string yyname { get { return "S"; } }
  public override int yynum { get { return 7; } }
  public Start(Parser yyq) : base(yyq) { }
}
