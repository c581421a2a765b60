/*
 * Supplies the parse tables and the name-keyed node factories that the YyParser base uses to run
 * the expression grammar. The constructor stores the encoded integer tables and registers a
 * factory under each symbol name. When the parser needs a node, it calls the factory registered
 * for that name and passes itself in, so the node's constructor can read values from the parser
 * stack. Several nodes compute their value or throw inside their constructors, so arithmetic and
 * errors happen as rules are reduced. That work does not go through Action.
 */
using System;
using LexParserTools;

/// <summary>
/// Parser tables and symbol factories; the parser looks up each grammar symbol by name to construct
/// its node.
/// </summary>
public class SyntaxParserTables : YyParser
{
  /// <summary>
  /// No semantic actions are defined, so every action yields null.
  /// </summary>
  public override object Action(Parser yyq, SYMBOL yysym, int yyact)
  {
    // The result depends on none of yyq, yysym or yyact, so every reduction gets null from here.
    switch (yyact) {
    }
    return null;
  }

  /// <summary>
  /// Adds only a constructor that forwards to Start. S_1_factory builds it, giving the S_1 symbol
  /// its own type while it behaves as a Start.
  /// </summary>
  public class ProgramStatement : Start { public ProgramStatement(Parser yyq) : base(yyq) { } }
  /// <summary>
  /// Forwards to Expression and adds nothing. E_7_factory builds it for the E_7 symbol.
  /// </summary>
  public class ExpressionSeven : Expression { public ExpressionSeven(Parser yyq) : base(yyq) { } }
  /// <summary>
  /// All setup happens here. The tables go into the arr field read by YyParser, and then fourteen
  /// name-to-factory registrations follow, so lookups by name succeed only for the names added
  /// below.
  /// </summary>
  public SyntaxParserTables()
  {
    // Encoded parse tables read by the YyParser base; their layout must stay in step with the
    // symbol numbers and factory names below.
    arr = new int[] { 101, 4, 6, 52, 0, 46, 0, 53, 0, 102, 20, 103, 4, 2, 83, 
    0, 1, 7, 1, 2, 104, 18, 1, 23, 102, 2, 0, 105, 5, 13, 1, 21, 106, 18, 1, 
    21, 107, 21, 108, 4, 2, 10, 0, 1, 9, 1, 1, 2, 0, 1, 18, 109, 18, 1, 18, 
    110, 20, 111, 4, 2, 69, 0, 1, 8, 1, 2, 2, 0, 1, 13, 112, 18, 1, 13, 113, 
    20, 114, 4, 6, 73, 0, 110, 0, 116, 0, 1, 4, 1, 1, 2, 0, 1, 23, 104, 1, 
    10, 115, 18, 1, 10, 110, 2, 0, 1, 8, 116, 18, 1, 8, 117, 21, 118, 4, 2, 
    43, 0, 1, 5, 1, 1, 2, 0, 1, 6, 119, 18, 1, 6, 110, 2, 0, 1, 24, 120, 18, 
    1, 24, 121, 23, 122, 4, 6, 69, 0, 79, 0, 70, 0, 1, 2, 1, 6, 2, 0, 1, 4, 
    123, 18, 1, 4, 124, 21, 125, 4, 2, 42, 0, 1, 6, 1, 1, 2, 0, 1, 3, 126, 
    18, 1, 3, 127, 21, 128, 4, 2, 41, 0, 1, 17, 1, 1, 2, 0, 1, 2, 129, 18, 
    1, 2, 110, 2, 0, 1, 1, 130, 18, 1, 1, 131, 21, 132, 4, 2, 40, 0, 1, 16, 
    1, 1, 2, 0, 1, 0, 133, 18, 1, 0, 0, 2, 0, 134, 5, 5, 128, 127, 125, 124, 
    118, 117, 132, 131, 108, 107, 135, 5, 20, 1, 22, 136, 19, 137, 4, 6, 69, 
    0, 95, 0, 55, 0, 1, 22, 138, 5, 4, 1, 8, 139, 16, 0, 115, 1, 4, 140, 16, 
    0, 119, 1, 1, 141, 16, 0, 129, 1, 0, 142, 16, 0, 109, 1, 21, 143, 19, 
    144, 4, 6, 83, 0, 95, 0, 49, 0, 1, 21, 145, 5, 1, 1, 0, 146, 16, 0, 104, 
    1, 20, 147, 19, 148, 4, 10, 69, 0, 95, 0, 54, 0, 95, 0, 49, 0, 1, 20, 
    138, 1, 19, 149, 19, 150, 4, 6, 69, 0, 95, 0, 54, 0, 1, 19, 138, 1, 18, 
    151, 19, 152, 4, 6, 69, 0, 95, 0, 53, 0, 1, 18, 138, 1, 17, 153, 19, 128, 
    1, 17, 154, 5, 5, 1, 10, 155, 17, 156, 15, 157, 4, 12, 37, 0, 69, 0, 95, 
    0, 50, 0, 95, 0, 49, 0, 1, -1, 1, 5, 158, 20, 159, 4, 10, 69, 0, 95, 0, 
    50, 0, 95, 0, 49, 0, 1, 12, 1, 3, 1, 4, 1, 3, 160, 22, 1, 3, 1, 6, 161, 
    17, 162, 15, 163, 4, 12, 37, 0, 69, 0, 95, 0, 52, 0, 95, 0, 49, 0, 1, 
    -1, 1, 5, 164, 20, 165, 4, 10, 69, 0, 95, 0, 52, 0, 95, 0, 49, 0, 1, 15, 
    1, 3, 1, 4, 1, 3, 166, 22, 1, 4, 1, 2, 167, 16, 0, 126, 1, 3, 168, 17, 
    169, 15, 170, 4, 12, 37, 0, 69, 0, 95, 0, 54, 0, 95, 0, 49, 0, 1, -1, 
    1, 5, 171, 20, 148, 1, 20, 1, 3, 1, 4, 1, 3, 172, 22, 1, 5, 1, 13, 173, 
    17, 174, 15, 175, 4, 4, 37, 0, 69, 0, 1, -1, 1, 5, 110, 1, 1, 1, 1, 176, 
    22, 1, 2, 1, 16, 177, 19, 132, 1, 16, 178, 5, 4, 1, 8, 179, 16, 0, 130, 
    1, 4, 180, 16, 0, 130, 1, 1, 181, 16, 0, 130, 1, 0, 182, 16, 0, 130, 1, 
    15, 183, 19, 165, 1, 15, 138, 1, 14, 184, 19, 185, 4, 6, 69, 0, 95, 0, 
    52, 0, 1, 14, 138, 1, 13, 186, 19, 187, 4, 6, 69, 0, 95, 0, 51, 0, 1, 
    13, 138, 1, 12, 188, 19, 159, 1, 12, 138, 1, 11, 189, 19, 190, 4, 6, 69, 
    0, 95, 0, 50, 0, 1, 11, 138, 1, 10, 191, 19, 192, 4, 6, 69, 0, 95, 0, 
    49, 0, 1, 10, 138, 1, 9, 193, 19, 108, 1, 9, 194, 5, 5, 1, 10, 155, 1, 
    18, 195, 16, 0, 106, 1, 6, 161, 1, 3, 168, 1, 13, 173, 1, 8, 196, 19, 
    111, 1, 8, 138, 1, 7, 197, 19, 103, 1, 7, 145, 1, 6, 198, 19, 125, 1, 
    6, 199, 5, 6, 1, 10, 200, 16, 0, 123, 1, 18, 201, 16, 0, 123, 1, 6, 161, 
    1, 2, 202, 16, 0, 123, 1, 3, 168, 1, 13, 173, 1, 5, 203, 19, 118, 1, 5, 
    204, 5, 6, 1, 10, 155, 1, 18, 205, 16, 0, 116, 1, 6, 161, 1, 2, 206, 16, 
    0, 116, 1, 3, 168, 1, 13, 173, 1, 4, 207, 19, 114, 1, 4, 208, 5, 4, 1, 
    8, 209, 16, 0, 112, 1, 4, 210, 16, 0, 112, 1, 1, 211, 16, 0, 112, 1, 0, 
    212, 16, 0, 112, 1, 2, 213, 19, 122, 1, 2, 214, 5, 1, 1, 21, 215, 17, 
    216, 15, 217, 4, 4, 37, 0, 83, 0, 1, -1, 1, 5, 102, 1, 2, 1, 2, 218, 22, 
    1, 1, 2, 1, 0 };

    // Each Sfactory registers itself with this table under its name; the names must match those
    // encoded in arr.
    new Sfactory(this, "E_4_1", new SCreator(E_4_1_factory));
    // The "error" name maps to the library's own error node and not to a class of this program.
    new Sfactory(this, "error", new SCreator(error_factory));
    new Sfactory(this, "S", new SCreator(S_factory));
    // E_2_1 is the only name whose node adds two operands from the stack.
    new Sfactory(this, "E_2_1", new SCreator(E_2_1_factory));
    new Sfactory(this, "S_1", new SCreator(S_1_factory));
    new Sfactory(this, "E_7", new SCreator(E_7_factory));
    // E_6_1 and E_6 both yield grouped nodes, but only E_6_1 copies a value out of the stack.
    new Sfactory(this, "E_6_1", new SCreator(E_6_1_factory));
    new Sfactory(this, "E_6", new SCreator(E_6_factory));
    new Sfactory(this, "E_5", new SCreator(E_5_factory));
    new Sfactory(this, "E_4", new SCreator(E_4_factory));
    new Sfactory(this, "E_3", new SCreator(E_3_factory));
    new Sfactory(this, "E", new SCreator(E_factory));
    new Sfactory(this, "E_2", new SCreator(E_2_factory));
    new Sfactory(this, "E_1", new SCreator(E_1_factory));
  }
  /// <summary>
  /// Building this node throws, so reaching this rule ends the parse with an error.
  /// </summary>
  public static object E_4_1_factory(Parser yyp) { return new InvalidExpression(yyp); }
  /// <summary>
  /// Fully qualified because the node type lives in LexParserTools and shares its lowercase name
  /// with the registered symbol.
  /// </summary>
  public static object error_factory(Parser yyp) { return new LexParserTools.error(yyp); }
  /// <summary>
  /// S builds a plain Start, while S_1 builds the ProgramStatement subclass of Start.
  /// </summary>
  public static object S_factory(Parser yyp) { return new Start(yyp); }
  /// <summary>
  /// Combines operands already on the parser stack at construction time.
  /// </summary>
  public static object E_2_1_factory(Parser yyp) { return new SumExpression(yyp); }
  /// <summary>
  /// Creates the nested class declared above, so the symbol's node carries the
  /// SyntaxParserTables.ProgramStatement type.
  /// </summary>
  public static object S_1_factory(Parser yyp) { return new SyntaxParserTables.ProgramStatement(yyp); }
  public static object E_7_factory(Parser yyp) { return new SyntaxParserTables.ExpressionSeven(yyp); }
  /// <summary>
  /// The node takes the middle slot's m_value as its own. With stack slots 2, 1 and 0 holding an
  /// outer symbol, 5 and another outer symbol, yylval becomes 5.
  /// </summary>
  public static object E_6_1_factory(Parser yyp) { return new GroupedValueExpression(yyp); }
  /// <summary>
  /// Builds the base class of GroupedValueExpression without the copy from stack slot 1.
  /// </summary>
  public static object E_6_factory(Parser yyp) { return new GroupedExpression(yyp); }
  public static object E_5_factory(Parser yyp) { return new ExpressionFive(yyp); }
  /// <summary>
  /// Builds the base class of InvalidExpression. Only the E_4_1 factory reaches the subclass that
  /// throws error code 3.
  /// </summary>
  public static object E_4_factory(Parser yyp) { return new MultiplicativeExpression(yyp); }
  public static object E_3_factory(Parser yyp) { return new ExpressionThree(yyp); }
  public static object E_factory(Parser yyp) { return new Expression(yyp); }
  /// <summary>
  /// Builds the base class of SumExpression, which does not itself add operands.
  /// </summary>
  public static object E_2_factory(Parser yyp) { return new AdditiveExpression(yyp); }
  public static object E_1_factory(Parser yyp) { return new ExpressionOne(yyp); }
}
