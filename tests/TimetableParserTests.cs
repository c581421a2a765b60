/*
 * Runs the timetable program on files, checking its printed tree, its model walk and the routes
 * left in the static Session.
 */
extern alias Timetable;
using Model_Syntakstrae;
using Session = ParserLibrary.Session;
using Xunit;

public class TimetableParserTests
{
  const string Model = "\n\n\nGennemløb af opbygget model-medlemsliste (kodegenereret != parsertræ)\n";

  /// <summary>
  /// Session is static, so each test starts with fresh, empty timetables.
  /// </summary>
  public TimetableParserTests()
  {
    Session.aktuelRegionsKoereplan = new RegionsKoereplan();
    Session.aktuelKoereplan = new Koereplan();
  }

  static string Parse(string text)
  {
    return Run.Output(() => Timetable::Program.Main(new[] { Run.File(text) }));
  }

  [Fact]
  public void PrintsTheTreeThenTheModelInInputOrder()
  {
    string output = Parse("Rute 5\nAalborg 07:05\nHobro 7:45\n# 12\nOdense 17:30\n");
    Assert.StartsWith("Gennemløb af parsertræ\nRegionskoereplan\n  Koereplan\n    Rutenr Rute 5\n", output);
    // The model walk prints normalised values: # 5 for Rute 5, and 07:45 for 7:45.
    Assert.EndsWith(Model + "# 5\nAalborg 07:05\nHobro 07:45\n# 12\nOdense 17:30\n", output);
    Koereplan[] routes = Session.aktuelRegionsKoereplan.GetAlleKoereplaner();
    Assert.Equal(new[] { 5, 12 }, new[] { routes[0].Nr, routes[1].Nr });
    Assert.Equal(2, routes[0].GetAlleAfgange().Length);
  }

  [Fact]
  public void ATownWithNoTimeIsASyntaxErrorAndKeepsTheRoutesFinishedBefore()
  {
    // Hobro has no time, so parsing fails at the next token, Rute 7, at offset 34 (7+14+7+6); only
    // route 5 reaches the model output.
    Assert.Equal("Error 2: syntax error at 'Rute 7' at 34\nGennemløb af parsertræ" + Model + "# 5\nAalborg 07:05\n",
      Parse("Rute 5\nAalborg 07:05\nRute 6\nHobro\nRute 7 Odense 9:00\n"));
  }
}
