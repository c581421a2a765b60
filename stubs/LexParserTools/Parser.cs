// Stand-in for the LexParserTools runtime (no registry serves it), written from this project's callers
// and shared/parse-tables.md: the parse tables in arr, read as they are, and the LR parser that runs them.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LexParserTools
{
  public delegate object SCreator(Parser yyp);

  /// <summary>Registers a node creator with the tables under a symbol name.</summary>
  public class Sfactory
  {
    public Sfactory(YyParser syms, string name, SCreator create) { syms.factories[name] = create; }
  }

  /// <summary>A value of the tables with a tag from 15 to 23, and what follows its tag.</summary>
  class TableEntry
  {
    public int tag;
    public object[] v;
  }

  public class YyParser
  {
    public int[] arr;
    internal Dictionary<string, SCreator> factories = new Dictionary<string, SCreator>();
    internal int accept, eof;
    internal Dictionary<object, object> literals, symbols;
    int m_at;
    Dictionary<int, object> m_objs;

    public virtual object Action(Parser yyq, SYMBOL yysym, int yyact) { return null; }

    internal void ReadTables()
    {
      if (symbols != null) return;
      m_at = 0;
      m_objs = new Dictionary<int, object>();
      ReadValue(); // the format's version
      ReadValue(); // the start symbol
      accept = (int)((TableEntry)ReadValue()).v[0];
      ReadValue(); // state number -> state
      literals = (Dictionary<object, object>)ReadValue();
      symbols = (Dictionary<object, object>)ReadValue();
    }

    object ReadValue()
    {
      int tag = arr[m_at++], num = 0;
      if (tag > 100)
      {
        if (m_objs.TryGetValue(tag, out object seen)) return seen;
        num = tag;
        tag = arr[m_at++];
      }
      switch (tag)
      {
        case 0: return null;
        case 1: return arr[m_at++];
        case 2: return arr[m_at++] != 0;
        case 4:
          byte[] bytes = new byte[arr[m_at++]];
          for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)arr[m_at++];
          return Keep(num, Encoding.Unicode.GetString(bytes));
        case 5:
          Dictionary<object, object> table = new Dictionary<object, object>();
          Keep(num, table);
          for (int k = arr[m_at++]; k > 0; k--) { object key = ReadValue(); table[key] = ReadValue(); }
          return table;
        default:
          TableEntry e = new TableEntry { tag = tag, v = new object[tag == 15 ? 5 : tag == 16 ? 2 : tag == 22 ? 1 : 3] };
          Keep(num, e);
          for (int i = 0; i < e.v.Length; i++) e.v[i] = ReadValue();
          if (tag == 23) eof = (int)e.v[1];
          return e;
      }
    }

    object Keep(int num, object o)
    {
      if (num != 0) m_objs[num] = o;
      return o;
    }
  }

  public class StackEntry
  {
    public SYMBOL m_value;
    internal int m_state;
  }

  public class Parser
  {
    YyParser m_symbols;
    Lexer m_lexer;
    List<StackEntry> m_stack = new List<StackEntry>();
    /// <summary>How many entries the rule being reduced pops; its node is built while they are on the stack.</summary>
    internal int m_depth;

    public Parser(YyParser syms, Lexer lexer)
    {
      m_symbols = syms;
      m_lexer = lexer;
      syms.ReadTables();
    }

    /// <summary>The stack entry k below the top; 0 is the top.</summary>
    public StackEntry StackAt(int k) { return m_stack[m_stack.Count - 1 - k]; }

    /// <summary>The root, or null after handing the error to the lexer's ErrorHandler.</summary>
    public SYMBOL Parse(TextReader input)
    {
      m_stack.Clear();
      m_stack.Add(new StackEntry());
      m_depth = 0;
      try
      {
        m_lexer.Start(input);
        TOKEN tok = m_lexer.Next();
        while (true)
        {
          int num = tok == null ? m_symbols.eof : tok.yynum;
          if (tok != null && num == 0 && m_symbols.literals.TryGetValue(tok.yytext, out object lit))
            num = (int)((TableEntry)lit).v[1];
          TableEntry act = Next(num, tok);
          if (act.tag == 16)
          {
            Push(tok, act);
            tok = m_lexer.Next();
            continue;
          }
          m_depth = (int)act.v[1];
          TableEntry built = (TableEntry)((TableEntry)act.v[0]).v[3];
          SYMBOL node = (SYMBOL)m_symbols.factories[(string)built.v[0]](this);
          for (int k = m_depth - 1; k >= 0; k--) node.children.Add(StackAt(k).m_value);
          m_stack.RemoveRange(m_stack.Count - m_depth, m_depth);
          m_depth = 0;
          if (Push(node, Next(node.yynum, node)) == m_symbols.accept) return node;
        }
      }
      catch (CSToolsException e)
      {
        m_lexer.tokens.erh.Error(e);
        return null;
      }
    }

    /// <summary>The shift or reduce for this symbol in the state on top; none is a syntax error.</summary>
    TableEntry Next(int yynum, SYMBOL sym)
    {
      if (m_symbols.symbols.TryGetValue(yynum, out object info)
          && ((Dictionary<object, object>)((TableEntry)info).v[2]).TryGetValue(StackAt(0).m_state, out object act))
        return (TableEntry)act;
      throw new CSToolsException(2, "syntax error at "
        + (sym is TOKEN t ? "'" + t.Shown() + "' at " + t.Pos : sym == null ? "end of input" : sym.yyname));
    }

    int Push(SYMBOL s, TableEntry shift)
    {
      int state = (int)((TableEntry)shift.v[1]).v[0];
      m_stack.Add(new StackEntry { m_value = s, m_state = state });
      return state;
    }
  }
}
