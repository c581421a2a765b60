/*
 * Declares the Rutenr token, identified by the name "Rutenr" and the number 7, with two
 * subclasses.
 */
using LexParserTools;
public class Rutenr : TOKEN {
  public override string yyname {
    get { return "Rutenr" ; }
  }
  public override int yynum {
    get { return 7 ; }
  }
  public Rutenr(Lexer yyl)
    : base(yyl)
  {
  }
}
public class Rutenr_1 : Rutenr {
  public Rutenr_1(Lexer yym) : base(yym) { 
}
}
/// <summary>
/// Matches Rutenr_1 in behaviour and differs only in its type.
/// </summary>
public class Rutenr_2 : Rutenr {
  public Rutenr_2(Lexer yym) : base(yym) { 
}
}
