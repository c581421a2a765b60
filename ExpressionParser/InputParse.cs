/*
 * Parses the file named by the first argument and calls ConcreteSyntaxTree on any non-null result.
 */
using System.IO;
using LexParserTools;

public class InputParse
{
  public static void Main(string[] argv)
  {
    Parser p = new syntax();
    using StreamReader tr = new StreamReader(argv[0]);
    SYMBOL	fini = p.Parse(tr);
    if (fini != null)	fini.ConcreteSyntaxTree();
  }
}
