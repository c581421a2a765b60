/*
 * Runs the timetable scanner on files and checks each printed token line (start offset, kind and
 * text), then an error line when scanning fails.
 */
extern alias Scan;
using Xunit;

public class ScannerTests
{
  static string Scan(string path)
  {
    return Run.Output(() => Scan::Program.Main(new[] { path }));
  }

  [Fact]
  public void ListsEachTokenWithItsOffsetKindAndText()
  {
    // Rute 5 lexes as Rutenr, not ByNavn, because the longest match wins: 6 characters against 4.
    Assert.Equal("0 Rutenr Rute 5\n7 ByNavn Aalborg\n15 Tidspunkt 07:05\n"
      + "21 Rutenr #12\n25 ByNavn Århus\n31 Tidspunkt 7:45\n",
      Scan(Run.File("Rute 5\nAalborg 07:05\n#12 Århus 7:45\r\n")));
  }

  [Fact]
  public void ReportsAnIllegalCharacterAfterTheTokensBeforeIt()
  {
    Assert.Equal("0 Rutenr # 5\n\nFejl ved scanning af input <illegal character '!' at 4>\n",
      Scan(Run.File("# 5 !Hobro")));
  }

  [Fact]
  public void ReportsAMissingFile()
  {
    Assert.StartsWith("\nFejl ved scanning af input <Could not find file", Scan("no-such-file.txt"));
  }
}
