/// <summary>
/// Integer token named Int, which ParsedInt extends so that it carries the parsed number.
/// </summary>
public class IntToken : LexParserTools.TOKEN {
#pragma warning disable 169, 660,661
  public override string yyname {	get { return "Int"; }	}
  public override int yynum {	get { return 4; }	}
  public IntToken(LexParserTools.Lexer yyl) : base(yyl) {}
}
