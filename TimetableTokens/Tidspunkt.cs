/*
 * Declares the Tidspunkt token, identified by the name "Tidspunkt" and the number 5.
 */
using LexParserTools;
public class Tidspunkt : TOKEN {
  public override string yyname {
    get { return "Tidspunkt" ; }
  }
  public override int yynum {
    get { return 5 ; }
  }
  public Tidspunkt(Lexer yyl)
    : base(yyl)
  {
  }
}
/// <summary>
/// Only forwards its lexer to Tidspunkt.
/// </summary>
public class Tidspunkt_1 : Tidspunkt {
  public Tidspunkt_1(Lexer yym) : base(yym) { 
}
}
