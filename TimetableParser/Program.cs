using System;
using System.IO;
using LexParserTools;
using ParserLibrary;

public class Program
{
    public static void Main(string[] argv)
    {
        // Sæt input program sti her
        string inPath = "..\\..\\input.txt";
        // The first command-line argument overrides the default input path.
        if (argv.Length > 0)
            inPath = argv[0];

        Parser p = new syntax();
        // StreamReader of disk file for use as parser input
        SYMBOL parseTreeRoot;
        using (StreamReader sr = new StreamReader(inPath))
            // Lex and parse input, build/semantic analysis parse tree
            parseTreeRoot = p.Parse(sr);

        // Concrete Syntax Tree gennemløb
        Console.WriteLine("Gennemløb af parsertræ");
        // A null root skips the tree walk but still prints the model.
        if (parseTreeRoot != null)
            parseTreeRoot.ConcreteSyntaxTree();

        // Model Syntax Tree gennemløb
        Console.WriteLine("\r\n\r\nGennemløb af opbygget model-medlemsliste (kodegenereret != parsertræ)");
        // The model is read from static session state, not from the parse result, so it reflects
        // whatever the parse stored there; it is read even when the parse returned null.
        Session.aktuelRegionsKoereplan.Udskriv();

        // Keeps the console open until Enter is pressed.
        Console.ReadLine();
    }
}
