// Stand-in for the LexParserTools runtime (no registry serves it), written from this project's callers:
// the lexer, which takes its token rules from a part's yytokens.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace LexParserTools
{
  /// <summary>Makes the token for the text just matched; a rule with none skips that text.</summary>
  public delegate object TCreator(Lexer yym);

  /// <summary>The token rules of a lexer, added in order by the generated yytokens.</summary>
  public class YyLexer
  {
    internal ErrorHandler erh;
    internal List<KeyValuePair<Regex, TCreator>> rules = new List<KeyValuePair<Regex, TCreator>>();
    public YyLexer(ErrorHandler eh) { erh = eh; }
    protected void Rule(string pattern, TCreator make)
    {
      rules.Add(new KeyValuePair<Regex, TCreator>(new Regex(@"\G(?:" + pattern + ")"), make));
    }
  }

  public class Lexer : IEnumerable<TOKEN>
  {
    internal YyLexer tokens;
    string m_buf = "";
    int m_next;
    internal string yytext;
    internal int yypos;
    public Lexer(YyLexer tks) { tokens = tks; }
    public void Start(TextReader inFile) { m_buf = inFile.ReadToEnd(); m_next = 0; }

    /// <summary>The next token, or null at the end: the longest match wins, the first rule on a tie.</summary>
    internal TOKEN Next()
    {
      while (m_next < m_buf.Length)
      {
        int best = 0;
        TCreator make = null;
        foreach (KeyValuePair<Regex, TCreator> r in tokens.rules)
        {
          Match m = r.Key.Match(m_buf, m_next);
          if (m.Success && m.Length > best) { best = m.Length; make = r.Value; }
        }
        if (best == 0)
          throw new CSToolsException(1, "illegal character '" + m_buf[m_next] + "' at " + m_next);
        yytext = m_buf.Substring(m_next, best);
        yypos = m_next;
        m_next += best;
        if (make != null) return (TOKEN)make(this);
      }
      return null;
    }

    public IEnumerator<TOKEN> GetEnumerator()
    {
      for (TOKEN t = Next(); t != null; t = Next()) yield return t;
    }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }
}
