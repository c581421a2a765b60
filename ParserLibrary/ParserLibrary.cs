/*
 * Turns a parsed regional timetable into model objects by having node constructors write into
 * shared static state. Node classes are reached through factory delegates that yysyntax registers
 * under their names. Building an Afgang_2_1 node turns a place and a time into a departure and
 * appends it to Session.aktuelKoereplan. Building a Koereplan_2_1 node then numbers that
 * timetable, adds it to Session.aktuelRegionsKoereplan and starts an empty one, so the order of
 * reductions decides which departures land in which timetable. The results collect in Session, not
 * in the returned tree, and syntax joins these tables to a tokens lexer to form the usable parser.
 */
using System;
using System.Text.RegularExpressions;
using LexParserTools;
using Model_Syntakstrae;

namespace ParserLibrary {
    /// <summary>
    /// Holds the state that node constructors share during a parse; both fields are static, so
    /// every parser instance in the process reads and writes the same two objects.
    /// </summary>
    public class Session {
        /// <summary>
        /// Koereplan_2_1 adds each finished timetable to this region object; nothing in these
        /// classes assigns the field again.
        /// </summary>
        public static Model_Syntakstrae.RegionsKoereplan aktuelRegionsKoereplan = new Model_Syntakstrae.RegionsKoereplan();
        /// <summary>
        /// The timetable that departures are being appended to. Each new Koereplan_2_1 node swaps
        /// it for a new empty one, so it holds only the departures reduced since the previous
        /// timetable was closed.
        /// </summary>
        public static Model_Syntakstrae.Koereplan aktuelKoereplan = new Model_Syntakstrae.Koereplan();
    }
    /// <summary>
    /// Nonterminal base giving the grammar name and number; the numbered subclasses below have
    /// empty constructors, so building them changes nothing in Session.
    /// </summary>
    public class Regionskoereplan : SYMBOL {
        public Regionskoereplan(Parser yyq) : base(yyq) { }
        public override string yyname { get { return "Regionskoereplan"; } }
        public override int yynum { get { return 8; } }
    }
    public class Regionskoereplan_1 : Regionskoereplan {
        public Regionskoereplan_1(Parser yyq) : base(yyq) { }
    }
    public class Regionskoereplan_2 : Regionskoereplan {
        public Regionskoereplan_2(Parser yyq) : base(yyq) { }
    }
    public class Regionskoereplan_2_1 : Regionskoereplan_2 {
        public Regionskoereplan_2_1(Parser yyq) : base(yyq) { }
    }
    public class Regionskoereplan_3 : Regionskoereplan {
        public Regionskoereplan_3(Parser yyq) : base(yyq) { }
    }
    public class Regionskoereplan_4 : Regionskoereplan {
        public Regionskoereplan_4(Parser yyq) : base(yyq) { }
    }
    public class Regionskoereplan_4_1 : Regionskoereplan_4 {
        public Regionskoereplan_4_1(Parser yyq) : base(yyq) { }
    }
    /// <summary>
    /// Timetable nonterminal; of its subclasses only Koereplan_2_1 has a constructor body.
    /// </summary>
    public class Koereplan : SYMBOL {
        public Koereplan(Parser yyq) : base(yyq) { }
        public override string yyname { get { return "Koereplan"; } }
        public override int yynum { get { return 9; } }
    }
    public class Koereplan_1 : Koereplan {
        public Koereplan_1(Parser yyq) : base(yyq) { }
    }
    public class Koereplan_2 : Koereplan {
        public Koereplan_2(Parser yyq) : base(yyq) { }
    }
    /// <summary>
    /// Koereplan -> Rutenr FlereAfgange. Its departures are in the current timetable already; this
    /// numbers it, adds it to the region and starts a new current timetable.
    /// </summary>
    public class Koereplan_2_1 : Koereplan_2 {
        public Koereplan_2_1(Parser yyq) : base(yyq) {
            // StackAt(0) is the FlereAfgange value on top of the stack, so StackAt(1) is the
            // Rutenr token under it. Only the first run of digits is kept: text "Rute 12" gives
            // "12" and Nr 12, and "7b3" gives 7. If the text has no digit, the match value is
            // empty and int.Parse throws FormatException; a run of digits too long for int throws
            // OverflowException.
            Session.aktuelKoereplan.Nr = int.Parse(Regex.Match(((TOKEN)yyq.StackAt(1).m_value).yytext, "[0-9]+").Value);
            // Nr is set before this call, so the timetable already carries its number when it
            // enters the region.
            Session.aktuelRegionsKoereplan.TilfoejKoereplan(Session.aktuelKoereplan);
            // Replacing the object sends the next route's departures to a fresh timetable; without
            // it they would be appended to the one just added to the region.
            Session.aktuelKoereplan = new Model_Syntakstrae.Koereplan();
        }
    }
    /// <summary>
    /// Nonterminal for a list of departures; none of its subclasses touch Session, because
    /// Afgang_2_1 records each departure as soon as it is reduced.
    /// </summary>
    public class FlereAfgange : SYMBOL {
        public FlereAfgange(Parser yyq) : base(yyq) { }
        public override string yyname { get { return "FlereAfgange"; } }
        public override int yynum { get { return 16; } }
    }
    public class FlereAfgange_1 : FlereAfgange {
        public FlereAfgange_1(Parser yyq) : base(yyq) { }
    }
    public class FlereAfgange_2 : FlereAfgange {
        public FlereAfgange_2(Parser yyq) : base(yyq) { }
    }
    public class FlereAfgange_2_1 : FlereAfgange_2 {
        public FlereAfgange_2_1(Parser yyq) : base(yyq) { }
    }
    public class FlereAfgange_3 : FlereAfgange {
        public FlereAfgange_3(Parser yyq) : base(yyq) { }
    }
    public class FlereAfgange_4 : FlereAfgange {
        public FlereAfgange_4(Parser yyq) : base(yyq) { }
    }
    public class FlereAfgange_4_1 : FlereAfgange_4 {
        public FlereAfgange_4_1(Parser yyq) : base(yyq) { }
    }
    /// <summary>
    /// This is the node for one departure, which has a place name and a time.
    /// </summary>
    public class Afgang : SYMBOL {
        public Afgang(Parser yyq) : base(yyq) { }
        public override string yyname { get { return "Afgang"; } }
        public override int yynum { get { return 20; } }
    }
    /// <summary>
    /// Afgang_1 and Afgang_2 have empty constructors; among the departure nodes only Afgang_2_1
    /// records anything.
    /// </summary>
    public class Afgang_1 : Afgang {
        public Afgang_1(Parser yyq) : base(yyq) { }
    }
    public class Afgang_2 : Afgang {
        public Afgang_2(Parser yyq) : base(yyq) { }
    }
    /// <summary>
    /// Afgang -> ByNavn Tidspunkt. Adds the departure to the current timetable.
    /// </summary>
    public class Afgang_2_1 : Afgang_2 {
        public Afgang_2_1(Parser yyq) : base(yyq) {
            // The top of the stack is the Tidspunkt token. Splitting on ':' turns "08:45" into
            // "08" and "45", and any parts after the second are ignored. Text without a colon
            // leaves tid with one element, so reading tid[1] throws IndexOutOfRangeException.
            string[] tid = ((TOKEN)yyq.StackAt(0).m_value).yytext.Split(':');
            Model_Syntakstrae.Afgang afgang = new Model_Syntakstrae.Afgang();
            // The ByNavn token sits one below the time token, and its text is stored unchanged.
            afgang.Bynavn = ((TOKEN)yyq.StackAt(1).m_value).yytext;
            // int.Parse accepts leading zeros, so "08" gives Time 8. Neither field is
            // range-checked, so "25:70" is stored as 25 and 70.
            afgang.Time = int.Parse(tid[0]);
            afgang.Minut = int.Parse(tid[1]);
            // Appends to whichever timetable is current at this moment, so each departure must be
            // reduced before the Koereplan_2_1 node that closes its route.
            Session.aktuelKoereplan.TilfoejAfgang(afgang);
        }
    }
    /// <summary>
    /// Parser tables: an int table kept in arr and one factory per node class, plus the Action
    /// hook.
    /// </summary>
    public class yysyntax : YyParser {
        /// <summary>
        /// Every action number falls through to the default, so reductions run no semantic code and
        /// return null. The tree is then made only of the nodes built through the factories below.
        /// Session is filled by the constructors of Afgang_2_1 and Koereplan_2_1, not by an action.
        /// </summary>
        public override Object Action(Parser yyq, SYMBOL yysym, int yyact) {
            switch (yyact) {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Fills arr first and then registers the factories. The Sfactory objects are not stored
        /// anywhere, so registration must happen inside the Sfactory constructor, which receives
        /// this.
        /// </summary>
        public yysyntax() {
			// Parser data as one flat int array, kept in the arr field inherited from YyParser.
			arr =new int[]{101,4,6,52,0,46,0,53,0,102,20,103,4,32,82,0,101,
			0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,0,114,0,101,0,112,
			0,108,0,97,0,110,0,1,8,1,2,104,18,1,13,102,2,0,105,5,11,1,14,106,
			18,1,14,107,23,108,4,6,69,0,79,0,70,0,1,2,1,6,2,0,1,13,104,1,11,
			109,18,1,11,102,2,0,1,9,110,18,1,9,111,20,112,4,18,75,0,111,0,101,
			0,114,0,101,0,112,0,108,0,97,0,110,0,1,9,1,2,2,0,1,8,113,18,1,8,
			114,20,115,4,24,70,0,108,0,101,0,114,0,101,0,65,0,102,0,103,0,97,
			0,110,0,103,0,101,0,1,16,1,2,2,0,1,7,116,18,1,7,114,2,0,1,4,117,
			18,1,4,118,20,119,4,12,65,0,102,0,103,0,97,0,110,0,103,0,1,20,1,
			2,2,0,1,3,120,18,1,3,121,20,122,4,18,84,0,105,0,100,0,115,0,112,
			0,117,0,110,0,107,0,116,0,1,5,1,1,2,0,1,2,123,18,1,2,124,20,125,
			4,12,66,0,121,0,78,0,97,0,118,0,110,0,1,3,1,1,2,0,1,1,126,18,1,
			1,127,20,128,4,12,82,0,117,0,116,0,101,0,110,0,114,0,1,7,1,1,2,
			0,1,0,129,18,1,0,0,2,0,130,5,0,131,5,26,1,29,132,19,133,4,20,65,
			0,102,0,103,0,97,0,110,0,103,0,95,0,50,0,95,0,49,0,1,29,134,5,2,
			1,4,135,16,0,117,1,1,136,16,0,117,1,28,137,19,138,4,16,65,0,102,
			0,103,0,97,0,110,0,103,0,95,0,50,0,1,28,134,1,27,139,19,140,4,16,
			65,0,102,0,103,0,97,0,110,0,103,0,95,0,49,0,1,27,134,1,26,141,19,
			142,4,32,70,0,108,0,101,0,114,0,101,0,65,0,102,0,103,0,97,0,110,
			0,103,0,101,0,95,0,52,0,95,0,49,0,1,26,143,5,2,1,4,144,16,0,116,
			1,1,145,16,0,113,1,25,146,19,147,4,28,70,0,108,0,101,0,114,0,101,
			0,65,0,102,0,103,0,97,0,110,0,103,0,101,0,95,0,52,0,1,25,143,1,24,
			148,19,149,4,28,70,0,108,0,101,0,114,0,101,0,65,0,102,0,103,0,97,
			0,110,0,103,0,101,0,95,0,51,0,1,24,143,1,23,150,19,151,4,32,70,0,
			108,0,101,0,114,0,101,0,65,0,102,0,103,0,97,0,110,0,103,0,101,0,
			95,0,50,0,95,0,49,0,1,23,143,1,22,152,19,153,4,28,70,0,108,0,101,
			0,114,0,101,0,65,0,102,0,103,0,97,0,110,0,103,0,101,0,95,0,50,0,
			1,22,143,1,21,154,19,155,4,28,70,0,108,0,101,0,114,0,101,0,65,0,
			102,0,103,0,97,0,110,0,103,0,101,0,95,0,49,0,1,21,143,1,20,156,
			19,119,1,20,134,1,19,157,19,158,4,26,75,0,111,0,101,0,114,0,101,
			0,112,0,108,0,97,0,110,0,95,0,50,0,95,0,49,0,1,19,159,5,2,1,9,160,
			16,0,110,1,0,161,16,0,110,1,18,162,19,163,4,22,75,0,111,0,101,0,
			114,0,101,0,112,0,108,0,97,0,110,0,95,0,50,0,1,18,159,1,17,164,
			19,165,4,22,75,0,111,0,101,0,114,0,101,0,112,0,108,0,97,0,110,0,
			95,0,49,0,1,17,159,1,16,166,19,115,1,16,143,1,15,167,19,168,4,40,
			82,0,101,0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,0,114,
			0,101,0,112,0,108,0,97,0,110,0,95,0,52,0,95,0,49,0,1,15,169,5,2,
			1,9,170,16,0,109,1,0,171,16,0,104,1,14,172,19,173,4,36,82,0,101,
			0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,0,114,0,101,0,112,
			0,108,0,97,0,110,0,95,0,52,0,1,14,169,1,13,174,19,175,4,36,82,0,
			101,0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,0,114,0,101,
			0,112,0,108,0,97,0,110,0,95,0,51,0,1,13,169,1,12,176,19,177,4,40,
			82,0,101,0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,0,114,0,
			101,0,112,0,108,0,97,0,110,0,95,0,50,0,95,0,49,0,1,12,169,1,11,
			178,19,179,4,36,82,0,101,0,103,0,105,0,111,0,110,0,115,0,107,0,
			111,0,101,0,114,0,101,0,112,0,108,0,97,0,110,0,95,0,50,0,1,11,169,
			1,10,180,19,181,4,36,82,0,101,0,103,0,105,0,111,0,110,0,115,0,107,
			0,111,0,101,0,114,0,101,0,112,0,108,0,97,0,110,0,95,0,49,0,1,10,
			169,1,9,182,19,112,1,9,159,1,8,183,19,103,1,8,169,1,7,184,19,128,
			1,7,185,5,6,1,9,186,16,0,126,1,8,187,17,188,15,189,4,28,37,0,75,
			0,111,0,101,0,114,0,101,0,112,0,108,0,97,0,110,0,95,0,50,0,95,0,
			49,0,1,-1,1,5,190,20,158,1,19,1,3,1,3,1,2,191,22,1,3,1,7,192,17,
			193,15,194,4,34,37,0,70,0,108,0,101,0,114,0,101,0,65,0,102,0,103,
			0,97,0,110,0,103,0,101,0,95,0,50,0,95,0,49,0,1,-1,1,5,195,20,151,
			1,23,1,3,1,3,1,2,196,22,1,4,1,4,197,17,198,15,199,4,34,37,0,70,0,
			108,0,101,0,114,0,101,0,65,0,102,0,103,0,97,0,110,0,103,0,101,0,
			95,0,52,0,95,0,49,0,1,-1,1,5,200,20,142,1,26,1,3,1,2,1,1,201,22,
			1,5,1,3,202,17,203,15,204,4,22,37,0,65,0,102,0,103,0,97,0,110,0,
			103,0,95,0,50,0,95,0,49,0,1,-1,1,5,205,20,133,1,29,1,3,1,3,1,2,
			206,22,1,6,1,0,207,16,0,126,1,5,208,19,122,1,5,209,5,1,1,2,210,
			16,0,120,1,3,211,19,125,1,3,212,5,3,1,4,213,16,0,123,1,3,202,1,1,
			214,16,0,123,1,2,215,19,108,1,2,216,5,6,1,9,217,17,218,15,219,4,
			42,37,0,82,0,101,0,103,0,105,0,111,0,110,0,115,0,107,0,111,0,101,
			0,114,0,101,0,112,0,108,0,97,0,110,0,95,0,50,0,95,0,49,0,1,-1,1,
			5,220,20,177,1,12,1,3,1,2,1,1,221,22,1,1,1,8,187,1,7,192,1,4,197,
			1,3,202,1,11,222,17,223,15,224,4,42,37,0,82,0,101,0,103,0,105,0,
			111,0,110,0,115,0,107,0,111,0,101,0,114,0,101,0,112,0,108,0,97,
			0,110,0,95,0,52,0,95,0,49,0,1,-1,1,5,225,20,168,1,15,1,3,1,3,1,
			2,226,22,1,2,2,1,0};
			// Each line pairs a symbol name with the static method that constructs that class;
			// every string equals the name of the class its method builds.
			new Sfactory(this,"Regionskoereplan_1",new SCreator(Regionskoereplan_1_factory));
			new Sfactory(this,"Afgang_1",new SCreator(Afgang_1_factory));
			new Sfactory(this,"Regionskoereplan_4",new SCreator(Regionskoereplan_4_factory));
			new Sfactory(this,"Afgang_2",new SCreator(Afgang_2_factory));
			new Sfactory(this,"Regionskoereplan_2",new SCreator(Regionskoereplan_2_factory));
			new Sfactory(this,"Afgang_2_1",new SCreator(Afgang_2_1_factory));
			new Sfactory(this,"FlereAfgange_2",new SCreator(FlereAfgange_2_factory));
			// The error symbol gets a factory the same way as the grammar symbols.
			new Sfactory(this,"error",new SCreator(error_factory));
			new Sfactory(this,"Regionskoereplan_4_1",new SCreator(Regionskoereplan_4_1_factory));
			new Sfactory(this,"Regionskoereplan_2_1",new SCreator(Regionskoereplan_2_1_factory));
			new Sfactory(this,"FlereAfgange_1",new SCreator(FlereAfgange_1_factory));
			new Sfactory(this,"Afgang",new SCreator(Afgang_factory));
			new Sfactory(this,"Koereplan",new SCreator(Koereplan_factory));
			new Sfactory(this,"Koereplan_2",new SCreator(Koereplan_2_factory));
			new Sfactory(this,"Koereplan_1",new SCreator(Koereplan_1_factory));
			new Sfactory(this,"Koereplan_2_1",new SCreator(Koereplan_2_1_factory));
			new Sfactory(this,"Regionskoereplan_3",new SCreator(Regionskoereplan_3_factory));
			new Sfactory(this,"FlereAfgange_4_1",new SCreator(FlereAfgange_4_1_factory));
			new Sfactory(this,"FlereAfgange_4",new SCreator(FlereAfgange_4_factory));
			new Sfactory(this,"FlereAfgange",new SCreator(FlereAfgange_factory));
			new Sfactory(this,"FlereAfgange_2_1",new SCreator(FlereAfgange_2_1_factory));
			new Sfactory(this,"FlereAfgange_3",new SCreator(FlereAfgange_3_factory));
			new Sfactory(this,"Regionskoereplan",new SCreator(Regionskoereplan_factory));
			}	// ctor
 			/// <summary>
 			/// Each factory only calls the matching constructor, so for Afgang_2_1 and
 			/// Koereplan_2_1 creating the node is exactly what updates Session.
 			/// </summary>
 			public static Object Regionskoereplan_1_factory(Parser yyp) { return new Regionskoereplan_1(yyp); }
 			public static Object Afgang_1_factory(Parser yyp) { return new Afgang_1(yyp); }
 			public static Object Regionskoereplan_4_factory(Parser yyp) { return new Regionskoereplan_4(yyp); }
 			public static Object Afgang_2_factory(Parser yyp) { return new Afgang_2(yyp); }
 			public static Object Regionskoereplan_2_factory(Parser yyp) { return new Regionskoereplan_2(yyp); }
 			public static Object Afgang_2_1_factory(Parser yyp) { return new Afgang_2_1(yyp); }
 			public static Object FlereAfgange_2_factory(Parser yyp) { return new FlereAfgange_2(yyp); }
 			public static Object error_factory(Parser yyp) { return new error(yyp); }
 			public static Object Regionskoereplan_4_1_factory(Parser yyp) { return new Regionskoereplan_4_1(yyp); }
 			public static Object Regionskoereplan_2_1_factory(Parser yyp) { return new Regionskoereplan_2_1(yyp); }
 			public static Object FlereAfgange_1_factory(Parser yyp) { return new FlereAfgange_1(yyp); }
 			public static Object Afgang_factory(Parser yyp) { return new Afgang(yyp); }
 			public static Object Koereplan_factory(Parser yyp) { return new Koereplan(yyp); }
 			public static Object Koereplan_2_factory(Parser yyp) { return new Koereplan_2(yyp); }
 			public static Object Koereplan_1_factory(Parser yyp) { return new Koereplan_1(yyp); }
 			public static Object Koereplan_2_1_factory(Parser yyp) { return new Koereplan_2_1(yyp); }
 			public static Object Regionskoereplan_3_factory(Parser yyp) { return new Regionskoereplan_3(yyp); }
 			public static Object FlereAfgange_4_1_factory(Parser yyp) { return new FlereAfgange_4_1(yyp); }
 			public static Object FlereAfgange_4_factory(Parser yyp) { return new FlereAfgange_4(yyp); }
 			public static Object FlereAfgange_factory(Parser yyp) { return new FlereAfgange(yyp); }
 			public static Object FlereAfgange_2_1_factory(Parser yyp) { return new FlereAfgange_2_1(yyp); }
 			public static Object FlereAfgange_3_factory(Parser yyp) { return new FlereAfgange_3(yyp); }
 			public static Object Regionskoereplan_factory(Parser yyp) { return new Regionskoereplan(yyp); }
 
	}	// yysyntax
	/// <summary>
	/// The parser that callers create. Each constructor builds a new tokens lexer, and the tables
	/// come from a new yysyntax unless the caller passes its own.
	/// </summary>
	public class syntax : Parser {
		/// <summary>
		/// The default constructor uses the tables from yysyntax together with a lexer whose
		/// error handler prints the errors.
		/// </summary>
		public syntax() : base(new yysyntax(),new tokens()){}
		/// <summary>
		/// Uses the caller's tables with a tokens lexer built without an error handler argument.
		/// </summary>
		public syntax(YyParser syms) : base(syms,new tokens()){}
		/// <summary>
		/// Same as above, but passes erh on to the tokens lexer it creates.
		/// </summary>
		public syntax(YyParser syms, ErrorHandler erh) : base(syms,new tokens(erh)) {}
	}	// syntax
	}
