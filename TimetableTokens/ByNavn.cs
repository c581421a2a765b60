/*
 * Declares the ByNavn token, identified by the name "ByNavn" and the number 3.
 */
using LexParserTools;
public class ByNavn : TOKEN {
  public override string yyname {
    get { return "ByNavn" ; }
  }
  public override int yynum {
    get { return 3 ; }
  }
  public ByNavn(Lexer yyl)
    : base(yyl)
  {
  }
}
/// <summary>
/// Adds no behaviour of its own and only forwards the lexer to ByNavn.
/// </summary>
public class ByNavn_1 : ByNavn {
  public ByNavn_1(Lexer yym) : base(yym) { 
}
}
