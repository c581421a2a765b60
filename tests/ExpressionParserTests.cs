/*
 * Drives the expression program through InputParse.Main on temporary files and compares its
 * console output: the indented concrete syntax tree, or a single error line.
 */
extern alias Expr;
using System.IO;
using LexParserTools;
using Xunit;

public class ExpressionParserTests
{
  static string Parse(string text)
  {
    return Run.Output(() => Expr::InputParse.Main(new[] { Run.File(text) }));
  }

  [Fact]
  public void PrintsTheTreeWithSumsAndBracketsValued()
  {
    string tree = Parse("(1+2)+3\n");
    Assert.StartsWith("S 6\n  E 6\n    E 3\n      TOKEN (\n      E 3\n        E 1\n          Int 1\n", tree);
    // The closing newline token prints escaped as \n, because TOKEN.Shown replaces line breaks.
    Assert.EndsWith("    E 3\n      Int 3\n  TOKEN \\n\n", tree);
  }

  [Theory]
  [InlineData("2*3\n", "Error 3: error\n")]
  [InlineData("1+a\n", "Error 2: syntax error at 'a' at 2\n")]
  [InlineData("1 $ 2\n", "Error 1: illegal character '$' at 2\n")]
  public void ReportsTheErrorAndPrintsNoTree(string text, string report)
  {
    Assert.Equal(report, Parse(text));
  }

  [Fact]
  public void HandsItsErrorHandlerToTheLexer()
  {
    // Built with true, the handler rethrows what the parser's catch hands it, so Parse throws
    // rather than printing.
    Parser p = new Expr::syntax(new Expr::SyntaxParserTables(), new ErrorHandler(true));
    Assert.Equal(3, Assert.Throws<CSToolsException>(() => p.Parse(new StringReader("2*3\n"))).nError);
  }
}
