using LexParserTools;

/// <summary>
/// Token rules of the timetable lexer, in order; a rule with no creator skips its text.
/// </summary>
public class yytokens : YyLexer {
  public yytokens(ErrorHandler eh) : base(eh) {
    Rule(@"[A-Za-zæøåÆØÅ]+", new TCreator(ByNavn_1_factory));
    Rule(@"[0-9]{1,2}:[0-9]{2}", new TCreator(Tidspunkt_1_factory));
    Rule(@"Rute[ \t]*[0-9]+", new TCreator(Rutenr_1_factory));
    Rule(@"#[ \t]*[0-9]+", new TCreator(Rutenr_2_factory));
    Rule(@"\s+", null);
  }
  public static object ByNavn_1_factory(Lexer yym) { return new ByNavn_1(yym); }
  public static object Tidspunkt_1_factory(Lexer yym) { return new Tidspunkt_1(yym); }
  public static object Rutenr_1_factory(Lexer yym) { return new Rutenr_1(yym); }
  public static object Rutenr_2_factory(Lexer yym) { return new Rutenr_2(yym); }
}
