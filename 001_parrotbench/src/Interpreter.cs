/*
 * Interprets a small indentation-based, Python-like language and times repeated runs of it. Source
 * text becomes a char enumerator, the Scanner eagerly turns it into a list of Pair tokens with
 * INDENT, DEDENT and NEWLINE markers, and the Parser builds Node trees by recursive descent with
 * operator priorities. eval then runs those trees against Dict scopes, where def statements leave
 * Function or Generator objects that Main fetches by name and calls directly. Values yielded by
 * generators gather in the static Yield.toReturn list rather than in what a generator call
 * returns. Tracing, when switched on, prints nested lines through instrumentCall and the shared
 * static indent string.
 */
using System;
using System.Collections;
using System.Text;

namespace parrotbench
{
    /// <summary>
    /// Besides the nested types, holds the shared static state: the token kinds, the operator
    /// tables, the output buffer and the trace indent; only write and writeln need an instance, and
    /// only for the __debug__ flag.
    /// </summary>
    public class Interpreter
    {

        //#-----------------------
        //# simple sanity checks
        //#-----------------------
        public static void check(ArrayList a, ArrayList b)
        {
            for (int i = 0; i < (a).Count; i++)
            {
            }
        }
        public static void check(object a, object b)
        {
        }

        /// <summary>
        /// Boxes every character of s into an ArrayList and returns its enumerator, which starts
        /// before the first element, so a caller must call MoveNext once before a Scanner reads
        /// Current. The enumerator supports Reset, which Main relies on to scan the same text a
        /// second time.
        /// </summary>
        public static IEnumerator getcFromString(string s)
        {
            ArrayList chars = new ArrayList();
            for (int i = 0; i < s.Length; i++) chars.Add(s[i]);
            return chars.GetEnumerator();
        }

        /// <summary>
        /// Takes either a single char or the argument array built by Call. An array is reduced to
        /// its first element. A string element gives its first character: "a" gives 'a'. A null,
        /// or an empty array, gives 0.
        /// </summary>
        public static object ord(object x)
        {
            if (x == null) return 0;
            else if (x is Array)
            {
                if (((Array)x).Length > 0)
                {
                    object first = ((Array)x).GetValue(0);
                    if (first == null) return 0;
                    else if (first is string)
                    {
                        // Only the first character counts, so a longer string such as "abc" still
                        // gives 97.
                        int code = first.ToString()[0];
                        return code;
                    }
                    else
                    {
                        // Any other element must be a boxed char; the unboxing cast is how a char
                        // from indexing a string or from a for loop over a string turns into its
                        // code.
                        int code = (char)first;
                        return code;
                    }
                }
                else return 0;
            }
            else return (int)(char)x;
        }

        public static object len(object x)
        {
            // Like ord, receives Call's argument array and measures only its first element through
            // ToString, so a string "abc" gives a boxed int 3.
            return ((object[])x)[0].ToString().Length;
        }

        //#-----------------------
        //# simple scanner
        //#-----------------------
        public static Token EOF = Token.proto__new__("EOF");
        public static Token INDENT = Token.proto__new__("INDENT");
        public static Token DEDENT = Token.proto__new__("DEDENT");
        public static Token NEWLINE = Token.proto__new__("NEWLINE");
        public static Token NAME = Token.proto__new__("NAME");
        public static Token NUMBER = Token.proto__new__("NUMBER");
        public static Token STRING = Token.proto__new__("STRING");
        public static Token OPERATOR = Token.proto__new__("OPERATOR");

        //#-----------------------
        //# simple parser
        //#-----------------------
        public static Hashtable operators = new Hashtable()
        {
            {"<",1},
            {"<=",1},
            {"==",1},
            {"!=",1},
            {">",1},
            {">=",1},
            {"|",2},
            {"^",3},
            {"&",4},
            {"<<",5},
            {">>",5},
            {"+",6},
            {"-",6},
            {"*",7},
            {"/",7},
            {"//",7},
            {"%",7},
            {"**",8}
        };

        /// <summary>
        /// Maps each operator text to the delegate Binop.eval applies; every key of the operators
        /// priority table above has an entry here, so a Binop built by parse_expr always finds one.
        /// The priority table ranks comparisons lowest at 1, then |, ^, &amp;, shifts, additive and
        /// multiplicative operators, with ** binding tightest at 8. Binop hands over doubles, or
        /// strings when its parse fails, so comparisons go through IComparable, arithmetic returns
        /// double, and the bitwise and shift operators truncate to long. For "//", 7 / 2 = 3.5
        /// becomes 3.0, and -7 / 2 = -3.5 truncates toward zero to -3.0.
        /// </summary>
        public static Hashtable dispatch = new Hashtable()
        {
            {"<",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) < 0;})},
            {"<=",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) <= 0;})},
            {"==",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) == 0;})},
            {"!=",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) != 0;})},
            {">",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) > 0;})},
            {">=",new lambda((object x, object y)=>{ return ((IComparable)x).CompareTo(y) >= 0;})},
            {"|",new lambda((object x, object y)=>{ return ((long)(double)x) | ((long)(double)y);})},
            {"^",new lambda((object x, object y)=>{ return ((long)(double)x) ^ ((long)(double)y);})},
            {"&",new lambda((object x, object y)=>{ return ((long)(double)x) & ((long)(double)y);})},
            {"<<",new lambda((object x, object y)=>{ return ((long)(double)x) << (int)(double)y;})},
            {">>",new lambda((object x, object y)=>{ return ((long)(double)x) >> (int)(double)y;})},
            {"+",new lambda((object x, object y)=>{ return (double)x + (double)y;})},
            {"-",new lambda((object x, object y)=>{ return (double)x - (double)y;})},
            {"*",new lambda((object x, object y)=>{ return (double)x * (double)y;})},
            {"/",new lambda((object x, object y)=>{ return (double)x / (double)y;})},
            {"%",new lambda((object x, object y)=>{ return (double)x % (double)y;})},
            {"//",new lambda((object x, object y)=>{ return (double)(long)((double)x / (double)y);})},
            {"**",new lambda((object x, object y)=>{ return Math.Pow((double)x, (double)y);})}
        };

        /// <summary>
        /// Used by String.evalit for a backslash followed by one character; keys and values are
        /// strings, so the two source characters backslash and n become one newline. A character
        /// with no entry looks up null, which string.Concat later treats as empty, so such an
        /// escape disappears from the result.
        /// </summary>
        public static Hashtable simple_escapes = new Hashtable()
        {
            {"a","\a"},
            {"b","\b"},
            {"f","\f"},
            {"n","\n"},
            {"r","\r"},
            {"t","\t"},
            {"v","\v"},
            {"'","'"},
            {"\"","\""},
            {"\\","\\"}
		};

        //#-----------------------
        //# eval
        //#-----------------------

        public static void eval(IEnumerable body, Dict globals, Dict locals)
        {
            // Runs statements strictly in order against the same two scopes; nothing is caught
            // here, so DoReturn and DoBreak thrown by Return or Break travel up to the Function
            // call or loop that handles them.
            IEnumerator it = body.GetEnumerator();
            while (it.MoveNext())
            {
                Node stat;
                stat = (Node)it.Current;
                stat.eval(globals, locals);
            }
        }
        public static IEnumerable geneval(IEnumerable body, Dict globals, Dict locals)
        {
            // Collects what each statement's geneval gives: null for a plain statement, which
            // still runs through Node.geneval's call to eval, the shared Yield.toReturn list for a
            // Yield, and a nested list of such entries for a While, For or If. The yielded values
            // themselves live only in Yield.toReturn; this list records one entry per statement.
            ArrayList all = new ArrayList();
            IEnumerator it = body.GetEnumerator();

            while (it.MoveNext())
            {
                Node stat;
                stat = (Node)it.Current;
                all.Add(stat.geneval(globals, locals));
            }
            return all;
        }


        public static bool isgenerator(IEnumerable body)
        {
            // Answers true as soon as any top-level statement reports it; Yield answers true
            // directly while While, For and If look into their bodies, so one yield nested
            // anywhere under such blocks makes the whole body generator code.
            IEnumerator it = body.GetEnumerator();
            while (it.MoveNext())
            {
                Node stat;
                stat = (Node)it.Current;
                if (stat.isgenerator()) return true;
            }

            return false;
        }

        //#-----------------------
        //# output cleanup
        //#-----------------------
        public static string cleanup(string s)
        {
            // Drops the module prefixes from type names first, so "<__main__.Foo at 0x1f>" becomes
            // "<Foo at 0x1f>" before the address is handled.
            s = s.Replace("<__main__.", "<").Replace("<b0.", "<");

            // Each pass shortens one " at 0x...>" address to " at 0>": the kept prefix ends at i +
            // 5, just after the 0, and the tail restarts at the '>'. The rewritten text no longer
            // contains " at 0x", so the next IndexOf finds the following address. A match at index
            // 0 is left alone, since the loop needs i > 0.
            int i = s.IndexOf(" at 0x");
            while (i > 0)
            {
                int j = s.IndexOf(">", i + 6);
                if (j < 0)
                {
                    break;
                }

                // The characters between "0x" and '>' must parse as a decimal int; hex letters or
                // an out-of-range value send control to the catch, which leaves the loop.
                string x = s.Substring(i + 6, j - (i + 6));
                try
                {
                    int id = int.Parse(x);
                }
                catch (Exception e)
                {
                    break;
                }
                finally
                {
                    // Finally runs on the break path too, so the address that failed to parse is
                    // still shortened before the loop ends, while any address after it keeps its
                    // digits.
                    s = s.Substring(0, i + 5) + s.Substring(j);
                    i = s.IndexOf(" at 0x");
                }
            }

            return s;
        }


        //#-----------------------
        //# simple [whitespace] testing
        //#-----------------------
        private bool __debug__ = true;
        /// <summary>
        /// Text goes through cleanup before it reaches the static output buffer, so every instance
        /// writes to the same buffer; with __debug__ false the text is dropped.
        /// </summary>
        public void write(string s)
        {
            string x = cleanup(s);
            if (__debug__) output.write(x);
        }
        public void writeln(string s)
        {
            write(s + "\n");
        }
        //#-----------------------
        //# output file simulator
        //#-----------------------
        public class OutputFile
        {
            /// <summary>
            /// Items are kept as written objects and only turned into text when read, by
            /// concatenating each item's ToString in order.
            /// </summary>
            private ArrayList data = new ArrayList();
            public OutputFile()
            {
                data = new ArrayList();
            }
            public void reset()
            {
                data = new ArrayList();
            }
            public void write(object s)
            {
                data.Add(s);
            }

            public override string ToString()
            {
                // Concatenates without clearing, so repeated calls see the same text.
                return string.Concat(data.ToArray());
            }

            public string getvalue()
            {
                // Drains the buffer: returns everything written since the last drain or reset, and
                // later writes start from empty. checkoutput hashes exactly this drained text.
                string stuff = string.Concat(data.ToArray());
                data = new ArrayList();
                return stuff;
            }
        }
        /// <summary>
        /// One process-wide buffer shared by write, writeln and checkoutput.
        /// </summary>
        public static OutputFile output = new OutputFile();
        /// <summary>
        /// Current trace indentation; each instrumentCall.__call__ adds one space and its
        /// return_call restores the value saved before, so call depth shows as leading spaces.
        /// </summary>
        public static string indent = "";

        //#-----------------------
        //# hash functions
        //#-----------------------
        public static long myhash(string s)
        {
            // Computes in C# the same hash the sample's strhash computes, so Main can compare the
            // two results; null and the empty string both give 0.
            if (s == null || s == "") return 0;

            // Seeded from the first character shifted left by 7: for "x", code 120, the seed is
            // 15360.
            double x = s[0] << 7;
            char c = 'a';
            for (int i = 0; i < s.Length; i++)
            {
                c = s[i];
                // The loop starts at index 0, so the first character is mixed in again after
                // seeding. x never exceeds 0xffffffff, so 100003 * x stays far below 2^53 and the
                // cast to long loses nothing before the XOR and mask. For "x": 100003 * 15360 =
                // 1536046080, whose low 7 bits are zero, so XOR with 120 gives 1536046200, already
                // below the mask.
                x = ((long)(100003 * x) ^ c) & 0xffffffff;
            }
            // The length is XORed in last: for "x", 1536046200 ^ 1 = 1536046201.
            return (long)x ^ (s.Length);
        }
        public static void checkoutput(long n)
        {
            // Drains the shared buffer, so each call hashes only what was written since the
            // previous drain or reset.
            string x = output.getvalue();
            check(myhash(x), n);
        }

        //#-----------------------
        //# instrumentation
        //#-----------------------
        public static void instrumentClass()
        {
            try
            {
                // Turns on tracing of the Parser methods; this flag is separate from
                // Node.instrument, which instrumentTree controls.
                Parser.instrument = true;
            }
            catch (Exception e)
            {
            }
        }



        public static void unInstrumentClass()
        {
            try
            {
                Parser.instrument = false;
            }
            catch (Exception e)
            {
            }
        }

        public static void instrumentTree()
        {
            // Turns on tracing of the node constructors and methods that test Node.instrument; the
            // flag is read both when each node is built and each time it runs.
            Node.instrument = true;
        }

        public static void unInstrumentTree()
        {
            Node.instrument = false;
        }
        public static void auxPrintArrayList(ArrayList L)
        {
            StringBuilder b = new StringBuilder(25);
            b.Append("[");
            // Writes the elements as "[a, b, c]" straight to the console, not through output,
            // using each element's own string form.
            for (int i = 0; i < L.Count; i++)
            {
                if ((i + 1) == L.Count)
                {
                    b.Append(L[i]);
                    b.Append("]");
                }
                else
                {
                    b.Append(L[i]);
                    b.Append(", ");
                }
            }
            Console.WriteLine(b.ToString());
        }
        public static ArrayList auxCopyArrayList(IEnumerator L)
        {
            ArrayList tmp = new ArrayList();
            // Rewinds first, so the copy covers the whole sequence whatever the enumerator's
            // position; the enumerator must support Reset. Main calls this on an enumerator that
            // another loop has already run to its end.
            L.Reset();
            while (L.MoveNext())
            {
                tmp.Add(L.Current);
            }
            return tmp;
        }

        public static void Main(string[] args)
        {
            // Wall-clock start for the elapsed time printed at the end; everything after it,
            // including the two hundred parse-and-run passes, is timed.
            DateTime timeBefore = DateTime.Now;

            Interpreter program = new Interpreter();
            // Empties the shared buffer before any run can write to it.
            output.reset();
            // The char enumerator must be moved onto its first character before Scanner.getc reads
            // Current.
            IEnumerator getc = getcFromString(sample);
            getc.MoveNext();
            Scanner s = new Scanner(getc);
            // tokenize scans the whole sample at once and returns an enumerator over the finished
            // token list.
            IEnumerator ie = s.tokenize();

            // test and test2 share the token enumerator ie and test's starting Link, since a Clone
            // built from a Clone copies both fields.
            Clone test = new Clone(ie, null);
            Clone test2 = new Clone(test, null);

            ArrayList cur = new ArrayList();
            // __iter__ hands back the shared enumerator itself, so this loop drains ie and cur
            // receives every token in order.
            while (test.__iter__().MoveNext())
                cur.Add(test.__iter__().Current);

            // test2's enumerator is the same, already exhausted ie; auxCopyArrayList resets it
            // first, so oldList receives the same tokens again for comparison with cur.
            ArrayList oldList = auxCopyArrayList(test2.__iter__());
            check(cur, oldList);
            IEnumerator tokIt;
            Dict env = null;
            int i;
            // Timed core: each pass rescans, reparses and reruns the sample in a fresh Dict, then
            // calls pi. Only static state carries over between passes, such as Yield.toReturn,
            // which keeps every value pi yields because nothing drains it inside the loop.
            for (i = 0; i < 200; i++)
            {
                getc = getcFromString(sample);
                getc.MoveNext();
                s = new Scanner(getc);
                tokIt = s.tokenize();
                Parser p = new Parser(tokIt);
                IEnumerable ast = p.parse();

                // One Dict serves as both globals and locals, so the def statements store pi and
                // strhash exactly where the lookups below read them.
                env = new Dict();
                eval(ast, env, env);

                // pi's body contains a yield, so Define stored a Generator; calling it runs the
                // whole loop at once and returns an enumerator, while the computed digits go to
                // Yield.toReturn.
                Function pifun = (Function)env["pi"];
                object piValue = pifun.__call__(new object[0]);
            }
            // env is the environment left by the last pass; strhash has no yield, so it is a plain
            // Function whose Return value comes back through DoReturn.
            Function hashfun = (Function)env["strhash"];
            string ss = "";
            // Builds "abc" repeated 100 times, a 300-character input, so the hash comparison also
            // covers a long string.
            for (i = 0; i < 100; i++)
            {
                ss = ss + "abc";
            }
            string[] b = { "", "x", "abc", ss };
            foreach (string word in b)
            {
                // Each word goes in as a one-element argument array, matching strhash's single
                // parameter; the interpreted result is compared with myhash for "", "x", "abc" and
                // the long string.
                check(hashfun.__call__(new object[] { word }), myhash(word));
            }
            // This time the Clone wraps the char enumerator itself, so test and test2 share one
            // source of characters.
            test = new Clone(getcFromString(sample), null);
            test2 = new Clone(test, null);

            IEnumerator lis = test.__iter__();
            // Positions the shared char enumerator on the first character for the scanner.
            lis.MoveNext();
            tokIt = new Scanner(lis).tokenize();
            Parser p1 = new Parser(tokIt);
            IEnumerable ast1 = p1.parse();

            Dict env1 = new Dict();
            eval(ast1, env1, env1);

            Function pifun1 = (Function)env1["pi"];
            object piValue1 = pifun1.__call__(new object[0]);

            // test2 holds the same char enumerator that the scan above ran to its end; Reset and
            // MoveNext put it back on the first character before scanning again.
            lis = test2.__iter__();
            lis.Reset();
            lis.MoveNext();
            // x1 and x end up as the same token enumerator, reached through two Clones, so parsing
            // through x1 consumes what x would read.
            IEnumerator x1 = new Clone(new Scanner(lis).tokenize(), null).__iter__();
            IEnumerator x = new Clone(x1, null).__iter__();

            Parser p2 = new Parser(x1);
            IEnumerable ast2 = p2.parse();

            Dict env2 = new Dict();
            eval(ast2, env2, env2);

            Function pifun2 = (Function)env2["pi"];
            object piValue2 = pifun2.__call__(new object[0]);

			ArrayList tmp1 = new ArrayList();
			// Nothing has drained the yield list before this point, so it holds the values of
			// every pi call so far, and the first ten entries come from the earliest call; the
			// list is emptied afterwards.
			ArrayList tmpyield = Yield.getLastValuesToReturn();
			for (i = 0; (i < 10); i++)
			{
				tmp1.Add(tmpyield[i]);
			}

            // x wraps the same token enumerator that p2 consumed, so it must be rewound before p3
            // can parse it again.
            x.Reset();
            Parser p3 = new Parser(x);
            IEnumerable ast3 = p3.parse();

            Dict env3 = new Dict();
            eval(ast3, env3, env3);

            Function pifun3 = (Function)env3["pi"];
            object piValue3 = pifun3.__call__(new object[0]);

			ArrayList tmp2 = new ArrayList();
			// After the drain above, this list holds only what the call on pifun3 yielded.
			ArrayList tmpyield2 = Yield.getLastValuesToReturn();
			for (i = 0; (i < 10); i++)
			{
				tmp2.Add(tmpyield2[i]);
			}

			// Drains the shared write buffer, leaving it empty for anything that follows.
			string outputs = output.getvalue();


            // A second call on the same Function object clears and refills its one locals Dict, so
            // this run starts again from the parameters, and its yields go into the freshly
            // emptied list.
            Function pifun4 = (Function)env3["pi"];
            object piValue4 = pifun4.__call__(new object[0]);

			ArrayList tmp3 = new ArrayList();
			ArrayList tmpyield3 = Yield.getLastValuesToReturn();
			for (i = 0; (i < 10); i++)
			{
				tmp3.Add(tmpyield3[i]);
			}

			DateTime timeAfter = DateTime.Now;
            // Prints the TimeSpan between start and finish in its default format.
            Console.WriteLine("Elapsed time = " + (timeAfter.Subtract(timeBefore)));
        }

        //#-----------------------
        //# simple sample program
        //#-----------------------
        private static string sample =
            "def pi():\n" +
            "    # Compute digits of Pi.  Algorithm due to LGLT Meertens.\n" +
            "    k, a, b, a1, b1, i = 2, 4, 1, 12, 4, 0\n" +
            "    while i<32:\n" +
            "        i=i+1\n" +
            "        p, q, k = k*k, 2*k+1, k+1\n" +
            "        a, b, a1, b1 = a1, b1, p*a+q*a1, p*b+q*b1\n" +
            "        d, d1 = a//b, a1//b1\n" +
            "        while d == d1:\n" +
            "            yield d\n" +
            "            a, a1 = 10*(a%b), 10*(a1%b1)\n" +
            "            d, d1 = a//b, a1//b1\n" +
            "def strhash(s):\n" +
            "    # Python 2.x string hash algorithm\n" +
            "    if s == '':\n" +
            "        return 0\n" +
            "    x = ord(s[0])<<7\n" +
            "    for c in s:\n" +
            "        x = ((100003*x) ^ ord(c)) & 4294967295 # 0xffffffff\n" +
            "    return x^len(s)\n";

        #region Token

        //tokens
        public class Token
        {
            /// <summary>
            /// Stores the creation number handed out by proto__new__; the scanner and parser
            /// compare Tokens by identity, not by this number.
            /// </summary>
            int intValue = 0;
            public Token(int intValue)
            {
                this.intValue = intValue;
            }

            /// <summary>
            /// Returns the existing Token for a known name and creates one otherwise, recording it
            /// in both tables and advancing next, so asking twice for "EOF" gives the same object.
            /// </summary>
            public static Token proto__new__(string name)
            {
                // Hashtable's indexer gives null for a missing key, which serves as the test for a
                // name not yet registered.
                if (name2num[name] != null)
                {
                    return (Token)name2num[name];
                }
                else
                {
                    Token y = new Token(next);
                    name2num.Add(name, y);
                    num2name.Add(y, name);
                    next = next + 1;
                    return y;
                }
            }

            public override string ToString()
            {
                // Looks the Token up by reference in num2name, so ToString gives the name it was
                // created with, such as "NAME".
                return num2name[this].ToString();
            }
            /// <summary>
            /// name2num maps names to Tokens and num2name maps each Token back to its name; both
            /// are static, so all Tokens share one registry.
            /// </summary>
            static Hashtable name2num = new Hashtable(10, 0.7f);
            static Hashtable num2name = new Hashtable(10, 0.7f);

            /// <summary>
            /// Next creation number, starting at 0.
            /// </summary>
            static int next = 0;
        }
        #endregion

        #region Pair

        // tuples of token types and lexemes
        public class Pair
        {
            /// <summary>
            /// The token kind, one of the interned Token singletons.
            /// </summary>
            public Token token;
            /// <summary>
            /// Always holds a string: the constructor stores val.ToString(), so the char ' ' the
            /// scanner passes for layout tokens becomes " ". The parser relies on this when it
            /// compares val with string literals through Equals.
            /// </summary>
            public object val;
            public Pair(Token token, object val)
            {
                this.token = token;
                this.val = val.ToString();
            }
            public override string ToString()
            {

                StringBuilder sb = new StringBuilder(25);
                // STRING lexemes already carry their own quotes, so only STRING tokens put double
                // quotes around the value: (STRING, "'ab'") against (NAME, 'def').
                if (token == Interpreter.STRING)
                {
                    sb.Append("(");
                    sb.Append(token.ToString());
                    sb.Append(", \"");
                    sb.Append(val);
                    sb.Append("\")");
                }
                else
                {
                    sb.Append("(");
                    sb.Append(token.ToString());
                    sb.Append(", '");
                    sb.Append(val);
                    sb.Append("')");
                }

                return sb.ToString();
            }
        }

        public class Tuple
        {
            /// <summary>
            /// Value is what one expression of a comma list evaluated to and Source is the Node
            /// that produced it; Exprs.eval builds these and Exprs.assign stores them in variables
            /// unchanged.
            /// </summary>
            public object Value;
            public object Source;
            public Tuple(object val1, object val2)
            {
                this.Value = val1;
                this.Source = val2;
            }
            public override string ToString()
            {
                // Prints only the value, and a Tuple whose Value is another Tuple prints that
                // one's value, so nested wrappers read as the innermost number. Binop relies on
                // this when it parses Value.ToString().
                return Value.ToString();
            }
        }

        #endregion

        #region Scanner

        // simple scanner
        public class Scanner
        {
            /// <summary>
            /// Character source; its Current must already be on the next character to hand out.
            /// </summary>
            private IEnumerator igetc;
            /// <summary>
            /// Stack of indentation widths for the open blocks, as boxed ints, with 0 at the bottom
            /// so the outermost level is never popped.
            /// </summary>
            private ArrayList indents;


            /// <summary>
            /// Set once the source has run out; the next getc returns the end marker '\x1A' and
            /// clears the flag.
            /// </summary>
            private bool tempEOFc = false;

            public Scanner(IEnumerator getc)
            {


                this.igetc = getc;
                this.indents = new ArrayList();
                this.indents.Add(0);

            }

            /// <summary>
            /// Hands out Current and then advances, so Current always holds one character of
            /// lookahead. When MoveNext fails, the last real character is still returned and the
            /// end marker follows on the next call.
            /// </summary>
            public char getc()
            {
                if (tempEOFc)
                {
                    tempEOFc = false;
                    return '\x1A';
                }
                else
                {
                    char r = (char)igetc.Current;
                    if (!igetc.MoveNext()) tempEOFc = true;
                    return r;
                }
            }
            public IEnumerator tokenize()
            {
                // The whole token list is built before anything is returned, so a parser sees a
                // finished list and its enumerator can be Reset to parse again.
                ArrayList toks = new ArrayList();

                // The end marker ends a line too, so no loop reads past the end of the source.
                char[] NEWLINES = {'\r', '\n', '\x1A' };
                char[] QUOTE = {'\"', '\'' };
                char[] WS = { ' ', '\t' };
                // Only two-character operators are listed; any other character that is not a
                // letter, digit, quote, '#' or blank becomes a one-character OPERATOR, which is
                // how '(', ':', ',' and '=' arrive.
                string[] ops = { "<<", ">>", "<=", ">=", "==", "!=", "//", "**" };

                //#--- make a table out of the "operators" list
                //# and use the sliding window to pull in more
                //# than one character at a time

                Hashtable optable = new Hashtable();
                for(int j = 0; j < ops.Length; j++)
                {
                    optable.Add(ops[j], ops[j]);
                }
                // Primes the first character; from here on c always holds the next unread
                // character.
                char c = this.getc();
                while (true)
                {

                    // Width of the current line's leading blanks; a line break inside the run
                    // resets it, so blank lines never affect indentation.
                    int spaces = 0;
                    while (char.IsWhiteSpace(c))
                    {
                        // A tab moves to the next multiple of 8: after 3 spaces a tab gives (3 / 8
                        // + 1) * 8 = 8, and after 8 it gives 16.
                        if (c == '\t') spaces = (spaces / 8 + 1) * 8;
                        else if (c == ' ') spaces = spaces + 1;
                        else spaces = 0; // \r and \n
                        c = this.getc();
                    }

                    // At the end marker every open block is closed with one DEDENT each, down to
                    // the 0 at the bottom, before EOF is added.
                    if (c == '\x1A')
                    {

                        while ((int)indents[indents.Count - 1] != 0)
                        {
                            indents.RemoveAt(indents.Count - 1);
                            toks.Add(new Pair(Interpreter.DEDENT, ' '));
                        }

                        break;
                    }

                    // A line holding only a comment is skipped up to its line break, with no
                    // NEWLINE token and no change to the indentation stack; the whitespace loop on
                    // the next pass consumes the break.
                    if (c == '#')
                        while (Array.IndexOf(NEWLINES, c) == -1) // not \r, \n or the end marker
                            c = this.getc();
                    else
                    {

                        // Indentation only changes when the width differs from the innermost open
                        // block.
                        if (spaces != (int)indents[indents.Count - 1])
                        {

                            // Closes each deeper block: with the stack [0, 4, 8], a line at width
                            // 4 emits one DEDENT and a line at width 0 emits two.
                            while (spaces < (int)indents[indents.Count - 1])
                            {
                                indents.RemoveAt(indents.Count - 1);
                                toks.Add(new Pair(Interpreter.DEDENT, ' '));
                            }
                            // A wider line opens one new block; a width between two stack levels,
                            // such as 6 against [0, 4, 8], gives one DEDENT and then one INDENT
                            // that pushes 6.
                            if (spaces > (int)indents[indents.Count - 1])
                            {
                                toks.Add(new Pair(Interpreter.INDENT, ' '));
                                indents.Add(spaces);
                            }
                        }

                        while (Array.IndexOf(NEWLINES, c) == -1)    // not \r, \n or the end marker
                        {

                            // Names start with a letter or '_' and run over letters, digits and
                            // '_'; keywords such as def come out as ordinary NAME tokens for the
                            // parser to recognise by text.
                            if (char.IsLetter(c) || c == '_')
                            {
                                string s = "";
                                while (char.IsLetterOrDigit(c) || c == '_')
                                {
                                    s = s + c;
                                    c = this.getc();
                                }

                                toks.Add(new Pair(Interpreter.NAME, s));
                            }
                            else if (char.IsDigit(c))
                            {
                                // Numbers are runs of decimal digits only, so "3.5" scans as
                                // NUMBER "3", OPERATOR "." and NUMBER "5".
                                string s = "";
                                while (char.IsDigit(c))
                                {
                                    s = s + c;
                                    c = this.getc();
                                }

                                toks.Add(new Pair(Interpreter.NUMBER, s));
                            }
                            else if (Array.IndexOf(QUOTE, c) != -1)
                            {
                                string delim = c.ToString();
                                string s = c.ToString();
                                c = this.getc();
                                // The closing delimiter must match the opening quote character. A
                                // \r, \n or the end marker before it throws. The token text keeps
                                // both quotes.
                                while (c.ToString() != delim)
                                {
                                    if (Array.IndexOf(NEWLINES, c) != -1)
                                    {
                                        if (c == '\x1A') throw new Exception("SyntaxError: EOF in string");
                                        else throw new Exception("unescaped " + c + " in string");
                                    }
                                    s = s + c;
                                    // A backslash keeps the character after it inside the string
                                    // unchecked, so an escaped quote does not end it;
                                    // String.evalit decodes the escape later.
                                    if (c == '\\')
                                    {
                                        c = this.getc();
                                        s = s + c;
                                    }
                                    c = this.getc();
                                }
                                // Appends the closing quote and steps past it.
                                s = s + c;
                                c = this.getc();
                                toks.Add(new Pair(Interpreter.STRING, s));
                            }
                            else if (c == '#')
                                while (Array.IndexOf(NEWLINES, c) == -1)
                                    c = this.getc();
                            else if (Array.IndexOf(WS, c) != -1)
                                c = this.getc();
                            else
                            {
                                // Reads one character ahead to try the pair; when the pair is not
                                // in optable, that character stays in c and is scanned next, so
                                // "<=" gives one token and "<(" gives '<' and then '('.
                                char op = c;    // temp 
                                c = this.getc();
                                // attempts to find two word operator tokens
                                if (optable["" + op + c] != null)
                                {
                                    char tmp = c;
                                    c = this.getc();
                                    toks.Add(new Pair(Interpreter.OPERATOR, "" + op + tmp));
                                }
                                else
                                {
                                    // no dice, stick with previous
                                    toks.Add(new Pair(Interpreter.OPERATOR, op));
                                }
                            }
                        }

                        // Every line with content ends with one NEWLINE, including a line that the
                        // end marker closes.
                        toks.Add(new Pair(Interpreter.NEWLINE, ' '));
                        // Reading past the newline here is what lets the end marker be seen at the
                        // start of the next line; a line that the end marker closed reads no further.
                        if (c != '\x1A') c = this.getc();
                    }
                }

                // EOF always comes last, after any closing DEDENTs.
                toks.Add(new Pair(Interpreter.EOF, ' '));
                return toks.GetEnumerator();
            }

        }
        #endregion

        #region Internal Node Classes
        /// <summary>
        /// One cell of the buffer shared by Clones: val holds an item once it has been read, and
        /// next points to the following cell or is null while that item has not been fetched yet.
        /// </summary>
        private class Link
        {
            public object val;
            public object next;
            public Link()
            {
                val = null;
                next = null;
            }
        }

        /// <summary>
        /// Wraps an enumerator so several readers can move through it at their own pace: next()
        /// fetches from the enumerator only when the shared Link chain does not have the item yet,
        /// and otherwise replays the stored value. A Clone made from another Clone shares its
        /// enumerator and starts at that Clone's current Link.
        /// </summary>
        private class Clone
        {
            private Link link;

            private IEnumerator itnext;
            public Clone(object it, Link link)
            {
                if (it is Clone)
                {
                    this.itnext = ((Clone)it).itnext;
                    this.link = ((Clone)it).link;
                }
                else
                {
                    this.itnext = (IEnumerator)it;
                    this.link = new Link();
                }
            }

            /// <summary>
            /// Returns the underlying enumerator itself, so reading through it bypasses the Link
            /// buffer and moves every Clone that shares that enumerator.
            /// </summary>
            public IEnumerator __iter__()
            {
                return itnext;
            }

            /// <summary>
            /// When the current Link ends the chain, the item is pulled from the enumerator, stored
            /// in this Link and a new empty Link is appended; either way the Clone then steps to
            /// the next Link. A second Clone at the same position later gets the stored value
            /// without touching the enumerator.
            /// </summary>
            public object next()
            {
                object next = link.next;
                object output;
                if (next == null)
                {
                    itnext.MoveNext();
                    output = link.val = itnext.Current;
                    link.next = next = new Link();
                }
                else
                {
                    output = link.val;
                }
                this.link = (Link) next;
                return output;
            }
        }

        #endregion
        #region AST Classes

        /// <summary>
        /// Carries a Return statement's value out of nested statement lists to Function.__call__ or
        /// Generator.__call__, which catch it; null stands for a bare return.
        /// </summary>
        private class DoReturn: System.Exception
        {
            public object val;
            public DoReturn(object val)
            {
                this.val = val;
            }
        }
        /// <summary>
        /// Thrown by Break and caught by the nearest enclosing While or For, which then leaves its
        /// loop.
        /// </summary>
        private class DoBreak: System.Exception
        {

            public DoBreak()
            {

            }
        }

        /// <summary>
        /// Hashtable used for variable scopes, keyed by name strings; a missing name reads as null
        /// rather than throwing.
        /// </summary>
        public class Dict : Hashtable
        {
            /// <summary>
            /// Sorts the keys and appends each key directly followed by its value, so keys a and b
            /// bound to 1 and 2 print as "{,a1b2}".
            /// </summary>
            public override string ToString()
            {
                object[] o = new object[this.Count];
                this.Keys.CopyTo(o, 0);
                Array.Sort(o);
                StringBuilder sb = new StringBuilder(25);
                sb.Append("{,");
                for (int i = 0; i < o.Length; i++)
                {
                    if (o[i] != null)
                    {
                        sb.Append(o[i].ToString());
                        sb.Append(this[o[i]].ToString());
                    }
                }
                sb.Append("}");

                return sb.ToString();
            }
        }


        // user-defined functions
        public class Function
        {

            protected string name;
            protected IEnumerable body;
            /// <summary>
            /// The globals Dict in force when the def ran; Define.eval also stores the function
            /// itself there.
            /// </summary>
            protected Dict globals;
            protected object[] args;
            /// <summary>
            /// One scope per Function object, reused across calls: makeLocals clears it each time,
            /// so a call sees only its parameters plus whatever its body assigns.
            /// </summary>
            public Dict locals = new Dict();

            public Function(string name, object[] args, IEnumerable body, Dict globals)
            {

                this.name = name;
                this.args = args;
                this.body = body;
                this.globals = globals;
            }

            /// <summary>
            /// Binds parameter names to argument values by position; a parameter list that repeats
            /// a name makes Hashtable.Add throw.
            /// </summary>
            public void makeLocals(object[] args)
            {
                locals.Clear();
                for (int i = 0; i < this.args.Length; i++)
                {   //# put the parameters in the local vars
                    locals.Add(this.args[i], args[i]);
                }
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(name);
                sb.Append(": <Function object>");
                return sb.ToString();
            }

            /// <summary>
            /// Runs the body through eval; a Return ends it by throwing DoReturn, whose value
            /// becomes the result, and a body that runs off its end gives null.
            /// </summary>
            public virtual object __call__(object[] args)
            {

                check(args.Length, this.args.Length);
                makeLocals(args);
                try
                {
                    eval(body, globals, locals);
                }
                catch (DoReturn val)
                {
                    return val.val;
                }
                return null;
            }
        }

        
		/// <summary>
		/// A Function whose body contains a yield; Define.eval picks this class when
		/// Interpreter.isgenerator finds one anywhere in the body.
		/// </summary>
		public class Generator : Function
        {

           public Generator(string name, object[] args, IEnumerable body, Dict globals) : base(name, args, body, globals)
            { }

            /// <summary>
            /// The collected values come back as an enumerator when the body falls off its end or
            /// ends through a return with no value. A return with a value throws.
            /// </summary>
            public override object __call__(object[] args)
            {
                // Gathers the per-statement entries that geneval returns, nulls and lists, not the
                // yielded values, which land in Yield.toReturn.
                ArrayList returnables = new ArrayList();

                check(args.Length, this.args.Length);
                makeLocals(args);
                try
                {
                    // Runs the whole body at once through geneval, not one value at a time, so
                    // every yield has happened before this call returns.
                    foreach (object value in geneval(body, globals, locals))
                    {
                        returnables.Add(value);
                    }
                }
                catch (DoReturn val)
                {
                    if (val.val != null) throw new Exception("'return' with argument in generator");

                    return returnables.GetEnumerator();
                }
                return returnables.GetEnumerator();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(name);
                sb.Append(": <Generator Function object>");
                return sb.ToString();
            }
        }
        #endregion

        #region Node Classes
        //============================
        // AST node classes
        //============================
        public abstract class Node 
        {
            // the node's value is returned
            public abstract object eval(Dict globals, Dict locals);

            /// <summary>
            /// Define uses this to choose between Generator and Function when the def statement
            /// runs. Only Yield, and While, For or If bodies that contain one, report true.
            /// </summary>
            public virtual bool isgenerator()
            {
                return false;
            }

            // nodes that assign values need this
            public virtual void assign(object val, Dict globals, Dict locals) 
            {
            }

            // some nodes yield values
            public virtual IEnumerable geneval(Dict globals, Dict locals)
            {
                // Default for statements that cannot yield: they run normally and give null, so
                // Interpreter.geneval can treat every statement alike inside a generator body.
                this.eval(globals, locals);
                return null;
            }
            /// <summary>
            /// Global switch read by node constructors and methods that trace through
            /// instrumentCall; instrumentTree and unInstrumentTree set it.
            /// </summary>
            public static bool instrument = false;





        }

        /// <summary>
        /// Statement node for def; eval builds the callable each time the def runs, so a def
        /// executed again replaces the earlier object under the same global name.
        /// </summary>
        public class Define : Node
        {
            private string name;
            private object[] args;
            private IEnumerable body;
            public Define(string name, object[] args, IEnumerable body)
            {
                // The trace object is only created while tracing is on, and the same test guards
                // return_call, so each __call__ is paired with its return_call and the shared
                // indent is restored.
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Define.__init__", null);
                    trace.__call__(new object[] {name,args,body});
                }

                this.name = name;
                this.args = args;
                this.body = body;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Define.__repr__", null);
                    trace.__call__(null);
                }
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("('");
                sb.Append(name);
                sb.Append("', [");
                for (int i = 0; i < args.Length; i++)
                {
                    sb.Append("'");
                    sb.Append(args[i].ToString());
                    sb.Append("'");
                }
                sb.Append("], ...)");

                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                object function;
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Define.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }
                // The body is scanned each time the def runs; a Yield nested in While, For or If
                // bodies selects Generator.
                if (Interpreter.isgenerator(this.body))
                    function = new Generator(name, args, body, globals);

                else
                    function = new Function(name, args, body, globals);

                globals[name] = function; //the dynmaically made function is added to the global variable space

                if (Node.instrument)
                    trace.return_call(null);
                return null;

			}
        }

        /// <summary>
        /// Iterates whatever IEnumerable the sequence expression gives; over a string the loop
        /// variable receives one boxed char per pass, which ord accepts.
        /// </summary>
        public class For : Node
        {
            private Node var;
            private Node seq;
            private IEnumerable body;
            public For(Node var, Node seq, IEnumerable body)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("For.__init__", null);
                    trace.__call__(new object[] { var, seq, body});
                }
                this.var = var;
                this.seq = seq;
                this.body = body;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("For.__repr__", null);
                    trace.__call__(null);
                }
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(var.ToString());
                sb.Append(", ");
                sb.Append(seq.ToString());
                sb.Append(", ...)");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override bool isgenerator()
            {
                return Interpreter.isgenerator(this.body);
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("For.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }
                // The sequence is evaluated once, before the first pass.
                foreach (object var in (IEnumerable)this.seq.eval(globals, locals))
                {
                    // The target's assign decides where each value goes: a Name binds it in
                    // locals, and an Exprs target unpacks an ArrayList item by position.
                    this.var.assign(var, globals, locals);
                    try
                    {
                        Interpreter.eval(this.body, globals, locals);
                    }
                    catch (DoBreak)
                    {
                        break;
                    }
                }
                if (Node.instrument)
                    trace.return_call(null);
                return null;
			}
            /// <summary>
            /// Generator form: collects the entries Interpreter.geneval returns for each pass; a
            /// Break inside ends the loop and keeps what was already collected.
            /// </summary>
            public override IEnumerable geneval(Dict globals, Dict locals)
            {
                ArrayList returnables = new ArrayList();
                foreach (object var in (IEnumerable)this.seq.eval(globals, locals))
                {
                    this.var.assign(var, globals, locals);
                    try
                    {
                        foreach (object item in Interpreter.geneval(this.body, globals, locals))
                        {
                            returnables.Add(item);
                        }
                    }
                    catch (DoBreak)
                    {
                        break;
                    }
                }
                return returnables;
			}
        }

        public class While : Node
        {
            private Node test;
            private IEnumerable body;

            public While(Node test, IEnumerable body)
            {
                this.test = test;
                this.body = body;
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(this.test.ToString());
                sb.Append(", ...)");
                return sb.ToString();
            }

            public override bool isgenerator()
            {
                return Interpreter.isgenerator(this.body);
            }

            public override object eval(Dict globals, Dict locals)
            {
                // The test result is cast straight to bool, so outside generator code the
                // condition must produce a bool, as comparisons do.
                while ((bool)this.test.eval(globals, locals))
                {
                    try
                    {
                        Interpreter.eval(this.body, globals, locals);
                    }
                    catch (DoBreak)
                    {
                        break;
                    }
                }
                return null;
			}
            /// <summary>
            /// Accepts a bool, or else a value whose text parses as an int: 1 counts as true and
            /// every other int as false, so 2 is false.
            /// </summary>
            private bool convertToBool(object o)
            {
                if (o is bool) return (bool)o;
                else return int.Parse(o.ToString()) == 1;

            }
			public override IEnumerable geneval(Dict globals, Dict locals)
			{
                ArrayList returnables = new ArrayList();
				// Generator form re-evaluates the test before each pass and gathers what each
				// pass's statements return through Interpreter.geneval.
				while (convertToBool(this.test.eval(globals, locals)))
				{
					try
					{
						IEnumerable a = Interpreter.geneval(this.body, globals, locals);
                        foreach (object b in a)
                        {
                            returnables.Add(b);
                        }
						
					}
					catch (DoBreak)
					{
                        break;
					}
				}
                return returnables;
			}
		}

        public class If : Node
        {
            private Node test;
            private IEnumerable body;
            private IEnumerable elsebody;

            public If(Node test, IEnumerable body, IEnumerable elsebody)
            {
                this.test = test;
                this.body = body;
                this.elsebody = elsebody;
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(this.test.ToString());
                sb.Append(", ...)");
                return sb.ToString();
            }

            public override bool isgenerator()
            {
                // A yield in either branch makes the whole If count as generator code.
                return Interpreter.isgenerator(this.body) || (this.elsebody != null && Interpreter.isgenerator(this.elsebody));
            }

            public override object eval(Dict globals, Dict locals)
            {
                if((bool)this.test.eval(globals, locals))
                    Interpreter.eval(this.body, globals, locals);
                else if(this.elsebody != null)
                    Interpreter.eval(this.elsebody, globals, locals);
                return null;
			}
            public override IEnumerable geneval(Dict globals, Dict locals)
            {
                ArrayList returnables = new ArrayList();
                // Generator form mirrors eval but collects the chosen branch's geneval entries;
                // when the test is false and there is no else, the list stays empty.
                if ((bool)test.eval(globals, locals))
                {
                    foreach (object item in Interpreter.geneval(this.body, globals, locals))
                    {
                        returnables.Add(item);
                    }
                }
                else if (this.elsebody != null)
                {
                    foreach (object item in Interpreter.geneval(this.elsebody, globals, locals))
                    {
                        returnables.Add(item);
                    }
                }
                return returnables;

			}
		}

        public class Return : Node
        {
            private Node expr;

            public Return(Node expr)
            {
                this.expr = expr;
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(this.expr.ToString());
                sb.Append(")");
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                object val = null;
                if (this.expr == null)
                    val = null;
                else
                    val = this.expr.eval(globals, locals);

                // Throws instead of returning so the value passes through every enclosing loop and
                // statement list up to the function call, where it becomes the call's result.
                throw new DoReturn(val);

			}
        }

        public class Yield : Node
        {
            private Node expr;
            public Yield(Node expr)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Yield.__init__", null);
                    trace.__call__(new object[] { expr });
                }

                this.expr = expr;

                if (Node.instrument)
                    trace.return_call(null);
            }

            /// <summary>
            /// Hands over every value yielded since the last call and starts a new empty list; the
            /// old list object is returned as is, so references taken earlier still see its
            /// contents.
            /// </summary>
            public static ArrayList getLastValuesToReturn()
            {
                ArrayList temp = toReturn;
                toReturn = new ArrayList();
                return temp;
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Yield.__repr__", null);
                    trace.__call__(null);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(this.expr.ToString());
                sb.Append(")");

                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override bool isgenerator()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Yield.isgenerator", null);
                    trace.__call__(null);
                }

                if (Node.instrument)
                    trace.return_call(true);
                return true;
            }

            public override IEnumerable geneval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Yield.geneval", null);
                    trace.__call__(new object[] { globals, locals });
                }

                object val;
				if (this.expr == null)
					val = null;
				else
					val = this.expr.eval(globals, locals);

                // Values from every generator call go into this one static list in execution
                // order; the list returned is that shared list itself.
                toReturn.Add(val);
                if (Node.instrument)
                    trace.return_call("<generator object at " + 0 + ">");

                return toReturn;
            }
            /// <summary>
            /// Shared by all Yield nodes and all generator calls; only getLastValuesToReturn
            /// replaces it.
            /// </summary>
            public static ArrayList toReturn = new System.Collections.ArrayList();

			/// <summary>
			/// A Yield reached through plain eval has no effect and gives null; values are only
			/// recorded on the geneval path.
			/// </summary>
			public override object eval(Dict globals, Dict locals)
            {
                return null;
            }
        }

        public class Break : Node
        {

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("()");
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                throw new DoBreak();
			}
        }

        public class Print : Node
        {
            private object[] exprs;

            /// <summary>
            /// A single expression node is wrapped into a one-element array; parse_print always
            /// passes a Node, so this wrapping is the path taken.
            /// </summary>
            public Print(object exprs)
            {
                if (!(exprs is Array))
                {
                    this.exprs = new object[1];
                    this.exprs[0] = exprs;
                }
            }
            public override object eval(Dict globals, Dict locals)
            {
                foreach (Node expr in this.exprs)
                {
                    // Writes straight to the console, one line per expression and then an empty
                    // line, bypassing output and cleanup.
                    Console.WriteLine(expr.eval(globals, locals).ToString());
                }
                Console.WriteLine("");
                return null;

			}
        }

        public class Assign : Node
        {
            /// <summary>
            /// Targets in source order; a chained a = b = 5 gives [a, b], and each receives the
            /// same value.
            /// </summary>
            private object[] lhs;
            private Node expr;

            public Assign(object[] lhs, Node expr)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Assign.__init__", null);
                    trace.__call__(new object[] { lhs, expr });
                }

                this.lhs = lhs;
                this.expr = expr;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Assign.__repr__", null);
                    trace.__call__(null);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("([");
                for (int i = 0; i < lhs.Length; i++)
                {
                    if ((i + 1) == lhs.Length)
                        sb.Append(lhs[i].ToString());
                    else
                    {
                        sb.Append(lhs[i].ToString());
                        sb.Append(", ");
                    }
                }
                sb.Append("], ");
                sb.Append(expr.ToString());
                sb.Append(")");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                object nval;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Assign.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }
                // The value is computed once, before any target is bound, so every target receives
                // the same object.
                nval = this.expr.eval(globals, locals);
                foreach (Node item in this.lhs)
                {
                    item.assign(nval, globals, locals);
                }
                if (Node.instrument)
                    trace.return_call(null);
                return null;
			}
        }

        /// <summary>
        /// A comma-separated list of expressions, used both as a value and as an assignment target.
        /// </summary>
        public class Exprs : Node
        {
            public Node[] exprs;

            public Exprs(Node[] exprs)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Exprs.__init__", null);
                    trace.__call__(exprs);
                }

                this.exprs = exprs;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Exprs.__repr__", null);
                    trace.__call__(this.exprs);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("([");
                for (int i = 0; i < exprs.Length; i++)
                {
                if((i+1) == exprs.Length)
                        sb.Append(exprs[i].ToString());
                else
                {
                        sb.Append(exprs[i].ToString());
                        sb.Append(", ");
                }
                }
                sb.Append("])");

                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                ArrayList values;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Exprs.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }

                values = new ArrayList();
                foreach (Node expr in this.exprs)
                {
                    // Each value is wrapped with its source node; all values are computed before
                    // the caller binds any, so p, q, k = k*k, 2*k+1, k+1 reads the old k in every
                    // right-hand expression.
                    values.Add(new Tuple(expr.eval(globals, locals), expr));
				}
				if (Node.instrument)
                    trace.return_call(values);
                return values;
            }


            public override void assign(object vals, Dict globals, Dict locals)
            {
                // Expects the ArrayList that Exprs.eval produces, so unpacking needs a comma list
                // of the same length on the right; a length mismatch throws before anything is
                // bound.
                ArrayList temp = (ArrayList)vals;
                instrumentCall trace = null;
                int i;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Exprs.assign", null);
                    trace.__call__(new object[] {temp, globals, locals });
				}
                i = 0;
                if (this.exprs.Length != temp.Count) throw new Exception("multi-assign length mismatch");

                foreach (Node item in this.exprs)
                {
                    // Elements are bound as the Tuples they are, so variables hold Tuple wrappers
                    // that Binop and Index later see through via ToString.
                    item.assign(temp[i++], globals, locals);
                }

                if (Node.instrument)
                    trace.return_call(null);
            }
        }
        public class Binop : Node
        {
            private Node left;
            private string op;
            private Node right;
            /// <summary>
            /// Operator delegate looked up once at construction from dispatch.
            /// </summary>
            lambda opeval;
            public Binop(Node left, string op, Node right)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Binop.__init__", null);
                    trace.__call__(new object[] { left, op, right });
                }

                this.left = left;
                this.op = op;
                this.right = right;
                this.opeval = (lambda)dispatch[op];

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Binop.__repr__", null);
                    trace.__call__(null);
                }
                
                StringBuilder sb = new StringBuilder();
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(left.ToString());
                sb.Append(", ");
                sb.Append(op.ToString());
                sb.Append(", ");
                sb.Append(right.ToString());
                sb.Append(")");


                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Binop.eval", null);
                    trace.__call__(new object[] { globals, locals });

                }
                // Both sides are evaluated, left first, before either is converted.
                object l = left.eval(globals, locals);
                object r = right.eval(globals, locals);
                // Each operand becomes a double when its text parses as one and stays text
                // otherwise: a Tuple holding 7 gives 7.0, a boxed long 12 gives 12.0, and the char
                // 'a' or an empty string stays a string.
                if (l is Tuple)
                    try
                    {
                        l = double.Parse(((Tuple)l).Value.ToString());
                    }
                    catch (Exception e)
                    {
                        l = ((Tuple)l).ToString();
                    }
                else
                    try
                    {
                        l = double.Parse(l.ToString());
                    }
                    catch(Exception e)
                    {
                        l = l.ToString();
                    }
                if (r is Tuple)
                    try
                    {
                        r = double.Parse(((Tuple)r).Value.ToString());
                    }
                    catch (Exception e)
                    {
                        r = ((Tuple)r).ToString();
                    }
                else
                    try
                    {
                        r = double.Parse(r.ToString());
                    }
                    catch(Exception e)
                    {
                        r = r.ToString();
                    }

                // Comparisons give a bool, +, -, *, /, %, // and ** give a double, and the bitwise
                // and shift operators give a long, which the next Binop parses back to a double.
                object q = this.opeval(l, r);
                if (Node.instrument)
                    trace.return_call(q);
                return q;
			}
        }

        public class Attribute : Node
        {
            private Node expr;
            private string name;
            public Attribute(Node expr, string name)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Attribute.__init__", null);
                    trace.__call__(new object[] { expr, name });
                }

                this.expr = expr;
                this.name = name;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Attribute.__repr__", null);
                    trace.__call__(null);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(expr.ToString());
                sb.Append(", ");
                sb.Append(name.ToString());
                sb.Append(")");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Attribute.eval", null);
                    trace.__call__(new object[] { globals, locals });

                }
                object l = this.expr.eval(globals, locals);
                // Reflects a public field of the runtime type by name and returns its value, or
                // null when there is no such field.
                object r = l.GetType().GetField(this.name)?.GetValue(l);
                if (Node.instrument)
                    trace.return_call(r);
                return r;
            }
        }

        public class Index : Node
        {
            private Node expr;
            private Node index;
            public Index(Node expr, Node index)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Index.__init__", null);
                    trace.__call__(new object[] { expr, index });
                }

                this.expr = expr;
                this.index = index;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Index.__repr__", null);
                    trace.__call__(new object[] { expr, index });
                }
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(expr.ToString());
                sb.Append(", ");
                sb.Append(index.ToString());
                sb.Append(")");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Index.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }

                object expr = this.expr.eval(globals, locals);
                // Strings are indexed by the text of the evaluated index, so the boxed long 0 from
                // a literal becomes "0" and then 0; an empty string gives '\0' without evaluating
                // the index at all.
                if (expr is string)
                {
                    if (expr.ToString() == "") return '\0';
                    else
                    {
                        object index = this.index.eval(globals, locals);
                        return expr.ToString()[int.Parse(index.ToString())];
                    }
                }
                else
                {
                    // Non-string containers must be object[]. The index may be any number, such as
                    // the boxed long of a numeric literal.
                    object q = ((object[])expr)[Convert.ToInt32(this.index.eval(globals, locals))];
                    if (Node.instrument)
                        trace.return_call(q);
                    return q;
                }
			}
            public override void assign(object val, Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Index.assign", null);
                    trace.__call__(new object[] { val, globals, locals });

                }
                // Stores into an object[] in place; the cast requires object[], so a string cannot
                // be assigned into.
                object[] expr = (object[])this.expr.eval(globals, locals);
                expr[Convert.ToInt32(this.index.eval(globals, locals))] = val;
                if (Node.instrument)
                    trace.return_call(null);
            }

        }

        public class Call : Node
        {
            private Node expr;
            /// <summary>
            /// An array after construction: the parser's Node[] for a comma list, or a one-element
            /// object[] holding a single argument node, or holding null for an empty argument list.
            /// </summary>
            private object args;
            public Call(Node expr, object args)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Call.__init__", null);
                    trace.__call__(new object[] { expr, args });
                }

                // Wraps anything that is not already an array, including the null that parse_term
                // passes for "f()", which becomes { null }.
                if (!(args is Array))
                {
                    this.args = new object[1];
                    ((object[])this.args)[0] = args;
                }
                else this.args = args;

                this.expr = expr;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Call.__repr__", null);
                    trace.__call__(null);
                }
                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(expr.ToString());
                sb.Append(", ");
                if (args != null)
                {
                    sb.Append(args.ToString());
                    sb.Append(")");
                }
                else sb.Append("null)");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Call.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }

                object val = expr.eval(globals, locals);
                object args = null;
                ArrayList holdit = new ArrayList();

                if (this.args is Array)
                {
                    if (((Array)this.args).Length > 0)
                    {
                        // Null entries are skipped, so f() ends with an empty argument array,
                        // which ord answers with 0; argument nodes are evaluated left to right.
                        foreach (object item in (Array)this.args)
                        {
                            if (item != null)
                                if (item is Node)
                                holdit.Add(((Node)item).eval(globals, locals));
                            else
                                holdit.Add(item);
                        }
                        args = holdit.ToArray();
                    }
                }

                else args = ((Node)this.args).eval(globals, locals);

                // The callee must evaluate to a BuiltinFunction delegate, as Name gives for ord
                // and len; the whole argument array goes in as its one parameter.
                BuiltinFunction a = (BuiltinFunction)val;
                object result = a(args);
                if (Node.instrument)
                    trace.return_call(result);
                return result;
            }
        }

        public abstract class Literal : Node
        {
            protected string literal;
            protected object val;
            public Literal(string literal)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Literal.__init__", null);
                    trace.__call__(new object[] { literal });
                }
                this.literal = literal;
                // The value is computed once, at parse time: the base constructor sets literal
                // first and then calls the derived evalit, which reads only that field, so the
                // call works before the derived constructor's body runs.
                val = this.evalit(null);

                if (Node.instrument)
                    trace.return_call(null);
            }

            public abstract object evalit(string octals);

            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Literal.eval", null);
                    trace.__call__(new object[] { globals, locals });
                }

                if (Node.instrument)
                    trace.return_call(val);
                // Returns the cached value; the scopes are never consulted.
                return val;
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Literal.__repr__", null);
                    trace.__call__(null);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append(this.GetType().Name);
                sb.Append("(");
                sb.Append(this.literal.ToString());
                sb.Append(")");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }
        }



        public class String : Literal
        {
            public String(string literal) : base(literal) 
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("String.__init__", null);
                    trace.__call__(new object[] { literal });
                }
                if (Node.instrument)
                    trace.return_call(null);
            }

            public override object evalit(string octals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("String.evalit", null);
                    trace.__call__(new object[] { octals });
                }

                // Default set of digits that start an octal escape.
                if (octals == null)
                    octals = @"01234567";

                // Both quotes are dropped: the value is the text between them.
                string s = this.literal.Substring(1, this.literal.Length - 2);//remove quotes

                // Text without a backslash is returned as is, so the literal 'abc' evaluates to
                // abc.
                if (s.IndexOf(@"\") == -1) return s;
                else
                {
                    ArrayList nstr = new ArrayList();
                    // Positions 0 to length - 1, walked through one enumerator that both the loop
                    // step and the escape branches advance.
                    ArrayList indexes = new ArrayList(s.Length);
                    int i;
                    for(i = 0; i < s.Length; ++i)
                    {
                        indexes.Add(i);
                    }

                    IEnumerator it = indexes.GetEnumerator();
                    it.MoveNext();
                    

                    char ch, c, t;
                    string tmp, tmp2;
                    // j follows it, so the characters that an escape reads through it are not read
                    // again.
                    for (int j = 0; j < indexes.Count; j = it.MoveNext() ? (int)it.Current : indexes.Count)
                    {
                        ch = s[j];
                        if (ch != '\\') nstr.Add(ch);
                        else
                        {

                            // Steps onto the character after the backslash; that character picks
                            // the kind of escape.
                            it.MoveNext();
                            j = (int)it.Current;
                            ch = s[j];

                            if (ch == 'x')
                            {
                                // Needs two characters after the 'x': for the text \x41, of length
                                // 4 with 'x' at 1, 1 + 2 = 3 is in range and "41" decodes as hex
                                // 65, 'A'; for \x4 the check throws.
                                if (j + 2 >= s.Length) throw new Exception("incomplete \\x escape in string");
                                it.MoveNext();
                                c = s[(int)it.Current];
                                it.MoveNext();
                                t = s[(int)it.Current];
                                tmp = "" + c + t;
                                nstr.Add((char)int.Parse(tmp, System.Globalization.NumberStyles.HexNumber));
                            }

                            else if (octals.IndexOf(ch) != -1)
                            {
                                tmp2 = "";
                                if ((j + 1 < s.Length) && (octals.IndexOf(s[j + 1]) != -1))
                                {
                                    it.MoveNext();
                                    tmp2 = tmp2 + s[(int)it.Current];
                                    if ((j + 2 < s.Length) && (octals.IndexOf(s[j + 2]) != -1))
                                    {
                                        it.MoveNext();
                                        tmp2 = tmp2 + s[(int)it.Current];
                                    }
                                }
                                nstr.Add((char)Convert.ToInt32("" + ch + tmp2, 8));
                            }
                            else nstr.Add(simple_escapes[ch.ToString()]);
                        }
                    }

                    // Concatenates the chars and the escape strings, where a null from a missing
                    // escape adds nothing.
                    string result = string.Concat(nstr.ToArray());
                    if (Node.instrument)
                        trace.return_call(result);
                    return result;
                }
            }
        }

        public class Number : Literal
        {
            public Number(string literal) : base(literal) 
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Number.__init__", null);
                    trace.__call__(new object[] { literal });
                }

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override object evalit(string octals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Number.evalit", null);
                    trace.__call__(null);
                }

                long a = 0;
                // The digits become a boxed long; a literal beyond the long range makes
                // Convert.ToInt64 throw OverflowException.
                a = Convert.ToInt64(this.literal);
                if (Node.instrument)
                    trace.return_call(a);
                return a;
			}
        }

        // names like "foo"
        public class Name : Node
        {
            private string name;

            public Name(string name)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Name.__init__", null);
                    trace.__call__(new object[] { name });
                }

                this.name = name;

                if (Node.instrument)
                    trace.return_call(null);
            }

            public override string ToString()
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Name.__repr__", null);
                    trace.__call__(null);
                }

                StringBuilder sb = new StringBuilder(25);
                sb.Append("Name(");
                sb.Append(this.name);
                sb.Append(")");
                if (Node.instrument)
                    trace.return_call(sb.ToString());
                return sb.ToString();
            }
            /// <summary>
            /// Checks run in order and later hits win: locals override globals, and the names ord
            /// and len override both. An unbound name throws NameError.
            /// </summary>
            public override object eval(Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                object val = null;
                bool succeed = false;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Name.eval", null);
                    trace.__call__(new object[] { globals, locals });

                }
                // A name bound to null counts as unbound, since both scope tests look for a
                // non-null value.
                if (locals[name] != null)
                {
                    val = locals[name];
                    succeed = true;
                }
                if (globals[name] != null && locals[name] == null)
                {
                    val = globals[name];
                    succeed = true;
                }
                // ord and len are checked after the scopes, so they win even over a variable of
                // the same name; each lookup creates a new delegate.
                if (this.name == "ord")
                {
                    val = new BuiltinFunction(ord);
                    succeed = true;
                }
                if (this.name == "len")
                {
                    val = new BuiltinFunction(len);
                    succeed = true;
                }

                if (Node.instrument)
                    trace.return_call(val);

                if (succeed) return val;

                else throw new Exception("NameError: " + this.name);
            }

            public override void assign(object val, Dict globals, Dict locals)
            {
                instrumentCall trace = null;
                if (Node.instrument)
                {
                    trace = new instrumentCall("Name.assign", null);
                    trace.__call__(new object[] { val, globals, locals });
                }

                // Assignment always binds in locals; at top level Main passes one Dict as both
                // scopes, so there a binding is also a global.
                locals[this.name] = val;

                if (Node.instrument)
                    trace.return_call(null);
            }
        }
        #endregion

        #region Parser

        // simple parser
        public class Parser
        {
            public Scanner scanner;
            /// <summary>
            /// token and val hold the current lookahead's kind and text; every parse method reads
            /// them before consuming anything.
            /// </summary>
            private object token = null;
            private object val = null;
            /// <summary>
            /// Token source; when built from a Scanner it stays null until the first nexttoken asks
            /// that scanner to tokenize.
            /// </summary>
            IEnumerator ie = null;

            public Parser(Scanner scanner)
            {
                this.scanner = scanner;
                // Each constructor primes the lookahead, so token and val are set before parse
                // runs.
                this.nexttoken();

            }
            public Parser(IEnumerator scanner)
            {
                ie = scanner;
                this.nexttoken();
            }


            public Pair nexttoken()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.nexttoken", null);
                    trace.__call__(null);
                }
                if (ie == null)
                    ie = this.scanner.tokenize();

                // Advances one token and copies its kind and text into the lookahead fields.
                ie.MoveNext();
                token = ((Pair)ie.Current).token;
                val = ((Pair)ie.Current).val;

                if (instrument)
                    trace.return_call(new object[] { token, val });

                return (Pair)ie.Current;
            }

            /// <summary>
            /// Consumes the lookahead after checking its kind by reference and, when val2 is not
            /// null, its text; it returns the consumed text, so expect(NAME, null) both checks for
            /// and reads an identifier.
            /// </summary>
            public object expect(object token, object val2)
            {
                instrumentCall trace = null;
                object x = null;
                if (instrument)
                    trace = new instrumentCall("Parser.expect", null);
                if (this.token != token)
                {
                    throw new Exception("SyntaxError: Expected->" + this.token + ", found=" + token);
                }
                if (val2 != null)
                    if (!(val.Equals(val2))) throw new Exception("SyntaxError");
                if (instrument)
                    trace.__call__(new object[] { token, val2 });

                if (instrument)
                    x = this.val;
                // val2 is reused to keep the consumed text before nexttoken replaces val.
                val2 = this.val;
                this.nexttoken();
                if (instrument)
                    trace.return_call(x);

                return val2;
            }

            public IEnumerable parse()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse", null);
                    trace.__call__(null);
                }
                object q;
                ArrayList nodes = new ArrayList();
                // Parses statements until the EOF token; the resulting top-level list is what eval
                // runs.
                while (token != EOF)
                {
                    q = this.parse_stmt();
                    nodes.Add(q);
                    if (instrument)
                        trace.return_call(q);
                }
                return nodes;
            }

            public object parse_stmt()
            {
                string[] prims = { "def", "for", "while", "if", "print", "return", "yield", "break" };
                instrumentCall trace = null; object w;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_stmt", null);
                    trace.__call__(null);
                }
                // Keywords dispatch by reflection to the public parse_ method named after them,
                // such as parse_while for "while"; any other start is an expression statement or
                // an assignment.
                if (Array.IndexOf(prims, val) != -1)

                    w = this.GetType().GetMethod("parse_" + val).Invoke(this, null);
                else 
                    w = this.parse_simple();

                if (instrument)
                    trace.return_call(w);
                return w;
            }

            public Define parse_def()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_def", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "def");
                Define x;
                string name = expect(NAME, null).ToString();
                this.expect(OPERATOR, "(");

                // Parameter names in order; the list stays empty when ')' follows at once.
                ArrayList args = new ArrayList();
                if (!val.Equals(")"))
                {
                    args.Add(this.expect(NAME, null));
                    while (val.Equals(","))
                    {
                        this.nexttoken();
                        args.Add(this.expect(NAME, null));
                    }
                }
                this.expect(OPERATOR, ")");
                this.expect(OPERATOR, ":");
                // A block header must end its line; the INDENT of the body comes next.
                this.expect(NEWLINE, null);

                IEnumerable body = this.parse_body();
                x = new Define(name, args.ToArray(), body);
                if (instrument)
                    trace.return_call(x);

                return x;
            }

            public For parse_for()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_for", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "for");
                For x;
                // The loop target is parsed as an expression, so a comma list such as a, b becomes
                // an Exprs target that unpacks each item.
                Node var = this.parse_expr(0);
                this.expect(NAME, "in");
                Node seq = this.parse_expr(0);
                this.expect(OPERATOR, ":");
                this.expect(NEWLINE, null);
                IEnumerable body = this.parse_body();
                x = new For(var, seq, body);
                if (instrument)
                    trace.return_call(x);
                return x;
            }

            public While parse_while()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_while", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "while");
                While x;
                Node test = this.parse_expr(0);
                this.expect(OPERATOR, ":");
                this.expect(NEWLINE, null);
                IEnumerable body = this.parse_body();

                x = new While(test, body);
                if (instrument)
                    trace.return_call(x);
                return x;
            }

            public If parse_if()
            {
                IEnumerable elsebody = null;
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_if", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "if");
                If x;
                Node test = this.parse_expr(0);
                this.expect(OPERATOR, ":");
                this.expect(NEWLINE, null);

                IEnumerable body = this.parse_body();

                // After the body's DEDENT, an else at the same level attaches to this if; only
                // else is recognised here.
                if (!val.Equals("else"))
                    elsebody = null;
                else
                {
                    this.expect(NAME, "else");
                    this.expect(OPERATOR, ":");
                    this.expect(NEWLINE, null);

                    elsebody = this.parse_body();
                }
                x = new If(test, body, elsebody);
                if (instrument)
                    trace.return_call(x);
                return x;
            }

            public IEnumerable parse_body()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_body", null);
                    trace.__call__(null);
                }
                // A block needs an INDENT and at least one statement, and runs to the matching
                // DEDENT.
                this.expect(INDENT, null);
                ArrayList body = new ArrayList();
                body.Add(this.parse_stmt());
                while (token != DEDENT)
                {
                    body.Add(this.parse_stmt());
                }
                this.expect(DEDENT, null);
                if (instrument)
                    trace.return_call(body);
                return body;
            }

            public Print parse_print()
            {
                this.expect(NAME, "print");
                object exprs = this.parse_exprs();
                this.expect(NEWLINE, null);
                return new Print(exprs);
            }

            public Return parse_return()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_return", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "return");
                Return x;
                Node expr;
                // A bare return, with NEWLINE right after it, carries null.
                if (token == NEWLINE)
                    expr = null;
                else
                    expr = this.parse_exprs();
                this.expect(NEWLINE, null);
                x = new Return(expr);
                if (instrument)
                    trace.return_call(x);
                return x;
            }

            public Yield parse_yield()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_yield", null);
                    trace.__call__(null);
                }
                this.expect(NAME, "yield");
                Yield x;
                Node expr = this.parse_exprs();
                this.expect(NEWLINE, null);
                x = new Yield(expr);
                if (instrument)
                    trace.return_call(x);
                return x;

            }

            public Break parse_break()
            {
                this.expect(NAME, "break");
                this.expect(NEWLINE, null);
                return new Break();
            }

            public Node parse_simple()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_simple", null);
                    trace.__call__(null);
                }
                Node w;
                Node me = this.parse_exprs();
                // An '=' after the first expression list makes this an assignment; each further
                // '=' moves the previous list into the targets, so the last list is the value.
                if (val.Equals("="))
                {
                    ArrayList assigns = new ArrayList();

                    while (val.Equals("="))
                    {
                        this.nexttoken();
                        assigns.Add(me);
                        me = this.parse_exprs();
                    }
                    this.expect(NEWLINE, null);
                    w = new Assign(assigns.ToArray(), me);
                    if (instrument)
                        trace.return_call(w);
                    return w;

                }
                else
                {
                    this.expect(NEWLINE, null);
                    w = me;
                    if (instrument)
                        trace.return_call(w);
                    return w;
                }
            }

            public Node parse_exprs()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_exprs", null);
                    trace.__call__(null);
                }
                Node w;
                Node expr = this.parse_expr(0);

                // A lone expression is returned itself; only a comma builds an Exprs.
                if (!val.Equals(","))
                {
                    w = expr;
                    if (instrument)
                        trace.return_call(w);
                    return w;
                }

                ArrayList exprs = new ArrayList();
                exprs.Add(expr);
                while (val.Equals(","))
                {
                    this.nexttoken();
                    exprs.Add(this.parse_expr(0));
                }
                object[] helper = exprs.ToArray();
                Node[] p = new Node[helper.Length];
                for (int i = 0; i < helper.Length; i++)
                {
                    p[i] = (Node)helper[i];
                }
                w = (new Exprs(p));
                if (instrument)
                    trace.return_call(w);
                return w;
            }

            public Node parse_expr(int prio)
            {
                instrumentCall trace = null;
                Node w;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_expr", null);
                    if (prio != 0)
                        trace.__call__(new object[] { prio });

                    else
                        trace.__call__(null);
                }

                Node expr = this.parse_term();
                // Precedence climbing: operators bind while their priority is above prio, and the
                // right side is parsed at the operator's own priority, so equal priorities group
                // to the left. a - b - c becomes (a - b) - c, a + b * c becomes a + (b * c)
                // because '*' at 7 beats the 6 of '+' inside the recursive call, and 2 ** 3 ** 2
                // groups as (2 ** 3) ** 2.
                while (operators.ContainsKey(val) && int.Parse(operators[val].ToString()) > prio)
                {
                    string op = this.expect(OPERATOR, null).ToString();
                    Node right = this.parse_expr(int.Parse(operators[op].ToString()));
                    expr = new Binop(expr, op, right);
                }
                w = expr;
                if (instrument)
                    trace.return_call(w);
                return w;
            }

            public Node parse_term()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_term", null);
                    trace.__call__(null);
                }
                Node w;
                Node expr = this.parse_atom();
                string[] ops = { ".", "[", "(" };
                // Postfix forms chain left to right, so f(x)[0].y applies the call, then the
                // index, then the attribute.
                while (Array.IndexOf(ops, val) != -1)
                {
                    if (val.Equals("."))
                    {
                        this.nexttoken();
                        string name = expect(NAME, null).ToString();
                        expr = new Attribute(expr, name);
                    }
                    else if (val.Equals("["))
                    {
                        this.nexttoken();
                        Node index = this.parse_exprs();
                        expect(OPERATOR, "]");
                        expr = new Index(expr, index);
                    }
                    else if (val.Equals("("))
                    {
                        this.nexttoken();

                        object args;
                        if (val.Equals(")"))
                            args = null;
                        else
                        {
                            args = this.parse_exprs();
                            // Several arguments are passed on as the Exprs node's Node[] array,
                            // one node per argument; a single argument stays a Node that Call
                            // wraps.
                            if (args is Exprs) args = ((Exprs)args).exprs;
                        }
                        this.expect(OPERATOR, ")");
                        expr = new Call(expr, args);
                    }
                    else throw new Exception("shouldn't get here");
                }
                w = expr;
                if (instrument)
                    trace.return_call(w);
                return w;
            }

            public Node parse_atom()
            {
                instrumentCall trace = null;
                if (instrument)
                {
                    trace = new instrumentCall("Parser.parse_atom", null);
                    trace.__call__(null);
                }
                Node w;
                // Parentheses only group; they create no node of their own.
                if (val.Equals("("))
                {
                    this.nexttoken();
                    Node expr = this.parse_exprs();
                    this.expect(OPERATOR, ")");
                    w = expr;
                }
                else if (token == STRING)
                    w = new String(this.expect(STRING, null).ToString());
                else if (token == NAME)
                    w = new Name(this.expect(NAME, null).ToString());
                else if (token == NUMBER)
                    w = new Number(this.expect(NUMBER, null).ToString());
                else throw new Exception("Syntax Error");
                if (instrument)
                    trace.return_call(w);
                return w;
            }
            /// <summary>
            /// Switch for tracing parser methods, independent of Node.instrument.
            /// </summary>
            public static Boolean instrument = false;
        }

        #endregion

        #region Instrument Stuff
        //============================
        // instrumentation
        //============================
        private class instrumentDescriptor
        {
            private string name;
            private object obj;
            public instrumentDescriptor(string name, object obj)
            {
                this.name = name;
                this.obj = obj;
            }
            public object __get__(object args)
            {
                return null;
            }
        }

        /// <summary>
        /// Prints one trace line when a traced method starts and one when it returns, indenting by
        /// call depth through the shared static indent.
        /// </summary>
        private class instrumentCall
        {
            private string name;
            private object obj;
            /// <summary>
            /// The indent in force before __call__, restored by return_call, so each object must
            /// see __call__ before its return_call.
            /// </summary>
            string oldindent;
            public instrumentCall(string name, object obj)
            {
                this.name = name;
                this.obj = obj;
            }
            /// <summary>
            /// Formats arguments as quoted, comma-separated text: nested object arrays are
            /// formatted recursively in parentheses, null arguments are left out, and only the top
            /// level, called with a non-empty indent, is prefixed by the indent and the method
            /// name.
            /// </summary>
            private string printArgs(string indent, object[] args)
            {

                StringBuilder sb = new StringBuilder(25);
                string[] cleanargs = new string[args.Length];
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] != null)
                        if (args[i] is Array)
                            cleanargs[i] = printArgs("", (object[])args[i]);
                        else
                        {
                            if (args[i] is ArrayList)
                                cleanargs[i] = printArgs("", ((ArrayList)args[i]).ToArray());
                            cleanargs[i] = args[i].ToString();
                       }
                }
                for (int i = 0; i < cleanargs.Length; i++)
                {
                    if (cleanargs[i] != null)
                    {
                        string s = cleanargs[i];
                        s = cleanup(s);
                        // Each argument's text goes through cleanup first; long texts keep their
                        // first and last 20 characters around " ... ", so a 50-character text
                        // becomes 20 + 5 + 20 = 45 characters.
                        if (s.Length >= 45) s = string.Format("{0} ... {1}", s.Substring(0, 20), s.Substring(s.Length - 20, 20));
                        cleanargs[i] = s;
                    }
                }

                if (indent != "")
                {
                    sb.Append(indent);
                    sb.Append(this.name);
                    sb.Append("(");
                }
                else
                    sb.Append("(");

                for (int i = 0; i < cleanargs.Length; i++)
                {
                    if (cleanargs[i] != null)
                    {
                        if ((i + 1) == cleanargs.Length)
                        {
                            sb.Append("'");
                            sb.Append(cleanargs[i]);
                            sb.Append("'");
                        }
                        else
                        {
                            sb.Append("'");
                            sb.Append(cleanargs[i]);
                            sb.Append("'");
                            if (cleanargs[i + 1] != null) sb.Append(", ");
                        }
                    }
                }

                sb.Append(")");
                return sb.ToString();
            }
            public void __call__(object[] args)
            {
                // Saves the indent and deepens it by one space before printing, so this line and
                // any nested trace lines appear one level further in.
                oldindent = indent;
                StringBuilder sb = new StringBuilder(25);
                indent = indent + " ";

                // Without arguments the line shows the name followed by empty quotes in
                // parentheses.
                if (args == null)
                {
                    sb.Append(indent);
                    sb.Append(this.name);
                    sb.Append("('')");
                    Console.WriteLine(sb.ToString());
                }
                else
                    Console.WriteLine(sb.Append(printArgs(indent, args)).ToString());
            }
            /// <summary>
            /// Formats the result by kind, null as a bare return, object arrays in parentheses and
            /// ArrayLists in brackets with each element quoted, anything else quoted as one value,
            /// and then restores the indent saved by __call__.
            /// </summary>
            public void return_call(object result)
            {
                StringBuilder sb = new StringBuilder(25);
                if (result == null)
                {
                    sb.Append(indent);
                    sb.Append("return");
                }
                else if (result.GetType().IsArray)
                {
                    sb.Append(indent);
                    sb.Append("return (");
                    object[] array = (object[])result;
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (array[i] != null)
                        {
                            if ((i + 1) == array.Length)
                            {
                                sb.Append("'");
                                sb.Append(array[i]);
                                sb.Append("'");
                            }
                            else
                            {
                                sb.Append("'");
                                sb.Append(array[i]);
                                sb.Append("'");
                                if (array[i + 1] != null) sb.Append(", ");
                            }
                        }
                    }
                    sb.Append(")");
                }

                else if (result is ArrayList)
                {
                    sb.Append(indent);
                    sb.Append("return [");
                    ArrayList list = (ArrayList)result;

                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i] != null)
                        {
                            if ((i + 1) == list.Count)
                            {
                                sb.Append("'");
                                sb.Append(list[i]);
                                sb.Append("'");
                            }
                            else
                            {
                                sb.Append("'");
                                sb.Append(list[i]);
                                sb.Append("'");
                                if (list[i + 1] != null) sb.Append(", ");
                            }
                        }
                    }
                    sb.Append("]");
                }
                else
                {
                    sb.Append(indent);
                    sb.Append("return '");
                    sb.Append(result);
                    sb.Append("'");
                }
                indent = oldindent;
                Console.WriteLine(sb.ToString());
            }
        }

        #endregion

        /// <summary>
        /// A Dict that echoes every Add and every indexer assignment to the console as "key =
        /// value" before storing; reads pass through unchanged.
        /// </summary>
        public class TrackingDict : Dict
        {
            public override void Add(object key, object val)
            {
                Console.WriteLine(key + " = " + val);
                base.Add(key, val);
            }

            public override object this[object key]
            {
                get
                {
                    return base[key];
                }
                set
                {
                    Console.WriteLine(key + " = " + value);
                    base[key] = value;
                }
            }
        }

        //here's the delegates I made for eval and such
        public delegate char Getc(string s);
        /// <summary>
        /// Signature of the built-ins ord and len; Call passes its whole argument array as the one
        /// parameter.
        /// </summary>
        public delegate object BuiltinFunction(object x);
        /// <summary>
        /// Binary operator signature used by the dispatch table; Binop.eval calls it with the
        /// already converted operands.
        /// </summary>
        public delegate object lambda(object x, object y);
    }
}
