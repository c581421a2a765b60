using System;
using System.IO;
using Xunit;

// The programs write to the console and the timetable model is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Run
{
  /// <summary>A temporary file holding the text.</summary>
  public static string File(string text)
  {
    string path = Path.GetTempFileName();
    System.IO.File.WriteAllText(path, text);
    return path;
  }

  /// <summary>What the program prints, with Enter answered at once.</summary>
  public static string Output(Action program)
  {
    StringWriter output = new StringWriter();
    TextWriter old = Console.Out;
    Console.SetOut(output);
    Console.SetIn(new StringReader(""));
    try { program(); }
    finally { Console.SetOut(old); }
    return output.ToString().Replace("\r\n", "\n");
  }
}
