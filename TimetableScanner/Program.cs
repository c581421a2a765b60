using System;

public class Program
{
    public static void Main(string[] argv)
    {
        try
        {
            LexParserTools.Lexer lexAnalyser = new tokens();
            // The default path is relative to the working directory, two levels up.
            String filename = "..\\..\\input.txt";
            if (argv.Length > 0)
            {
                filename = argv[0];
            }
            // The reader is opened inside the try, so a missing or unreadable file is reported
            // through the same Danish error message as a scanning failure.
            using System.IO.StreamReader reader = new System.IO.StreamReader(filename);
            lexAnalyser.Start(reader);
            // For testing, we simply enumerate all tokens...
            foreach (LexParserTools.TOKEN t in lexAnalyser)
            {
                Console.WriteLine("{0} {1} {2}", t.Pos,
                    t.yyname, t.yytext);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("\r\nFejl ved scanning af input <" + e.Message + ">");
        }
        finally
        {
            // Runs in finally, so the window stays open after errors too.
            Console.ReadLine(); // This is my input break - i.e., the program will not end
                                // before I have hit the enter or return key.
        }
    }
}
