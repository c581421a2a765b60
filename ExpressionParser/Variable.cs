/// <summary>
/// Variable token whose Value reads and writes the LetterIndex slot of one static 26-entry array,
/// so every instance with the same letter shares storage.
/// </summary>
public class Variable : LexParserTools.TOKEN {
#pragma warning disable 169, 660,661
  static int[] values = new int[26];
  public int LetterIndex;
  public int Value { get { return values[LetterIndex]; } set { values[LetterIndex] = value; } }

  public override string yyname {	get { return "Variable"; }	}
  public override int yynum {	get { return 3; }	}
  public Variable(LexParserTools.Lexer yyl) : base(yyl) {}
}
