// Stand-in for the LexParserTools runtime (no registry serves it), written from this project's callers:
// the syntax-tree symbols, the tokens and the runtime's error types.
using System;
using System.Collections.Generic;

namespace LexParserTools
{
  public class CSToolsException : Exception
  {
    public int nError;
    public CSToolsException(int nErr, string msg) : base(msg) { nError = nErr; }
  }

  /// <summary>Built with true it throws the errors handed to it; with false it prints them.</summary>
  public class ErrorHandler
  {
    bool throwExceptions;
    public ErrorHandler(bool throwExceptions) { this.throwExceptions = throwExceptions; }
    internal void Error(CSToolsException e)
    {
      if (throwExceptions) throw e;
      Console.WriteLine("Error " + e.nError + ": " + e.Message);
    }
  }

  public class SYMBOL
  {
    public object yylval;
    internal List<SYMBOL> children = new List<SYMBOL>();
    public virtual string yyname { get { return "SYMBOL"; } }
    public virtual int yynum { get { return 0; } }
    protected SYMBOL() { }
    /// <summary>A node built on a reduce takes the value of its rule's first symbol, unless its constructor sets one.</summary>
    public SYMBOL(Parser yyq)
    {
      if (yyq.m_depth > 0 && yyq.StackAt(yyq.m_depth - 1).m_value != null)
        yylval = yyq.StackAt(yyq.m_depth - 1).m_value.yylval;
    }
    /// <summary>The value, followed through any symbol it holds.</summary>
    object Value()
    {
      object v = yylval;
      while (v is SYMBOL s) v = s.yylval;
      return v;
    }
    public static explicit operator int(SYMBOL s) { return (int)s.Value(); }
    public void ConcreteSyntaxTree() { ConcreteSyntaxTree(""); }
    void ConcreteSyntaxTree(string indent)
    {
      string text = this is TOKEN t ? t.Shown() : Value()?.ToString();
      Console.WriteLine(indent + yyname + (text == null ? "" : " " + text));
      foreach (SYMBOL c in children) c.ConcreteSyntaxTree(indent + "  ");
    }
  }

  /// <summary>A token; the plain TOKEN is a literal, whose yynum the parser finds by its text.</summary>
  public class TOKEN : SYMBOL
  {
    public string yytext;
    public int Pos;
    public override string yyname { get { return "TOKEN"; } }
    public TOKEN(Lexer yyl) { yytext = yyl.yytext; Pos = yyl.yypos; }
    internal string Shown() { return yytext.Replace("\r", "\\r").Replace("\n", "\\n"); }
  }

  public class error : SYMBOL
  {
    public override string yyname { get { return "error"; } }
    public error(Parser yyq) : base(yyq) { }
  }
}
