/*
 * Each test runs interpreter source through scanning, parsing and eval, or builds interpreter
 * nodes directly, then checks the resulting variable table or the Yield and output buffers that
 * the interpreter keeps in static state. Because those buffers outlive a single test, each test
 * reads or resets them first so that values left by earlier runs don't count.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading.Tasks;
using parrotbench;
using Xunit;

namespace SuiteTests
{
    // 001's interpreter, driven as its Main drives it: scan, parse, then eval with one table as globals and locals.
    public class InterpreterTests
    {
        static Interpreter.Dict Run(string source)
        {
            IEnumerator getc = Interpreter.getcFromString(source);
            // Advanced once so the enumerator already sits on the first character when the Scanner
            // starts reading, as IEnumerator's Current is undefined before the first MoveNext.
            getc.MoveNext();
            Interpreter.Parser parser = new Interpreter.Parser(new Interpreter.Scanner(getc).tokenize());
            Interpreter.Dict env = new Interpreter.Dict();
            // Passing the same Dict as globals and locals makes every top-level assignment land in
            // env, which is why the caller can read variables from the returned table.
            Interpreter.eval(parser.parse(), env, env);
            return env;
        }

        [Fact]
        public void SampleHashesLikeMyhashAndYieldsThePiDigits()
        {
            // sample is a private static field of Interpreter, so it is read by reflection rather
            // than by name.
            string sample = (string)typeof(Interpreter).GetField("sample", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Interpreter.Dict env = Run(sample);
            // The empty string, one character and a 300-character string go through both the C#
            // myhash and the interpreted strhash; Convert.ToInt64 is used because the interpreted
            // result need not be boxed as a long.
            foreach (string word in new[] { "", "x", "abc", string.Concat(System.Linq.Enumerable.Repeat("abc", 100)) })
                Assert.Equal(Interpreter.myhash(word), Convert.ToInt64(((Interpreter.Function)env["strhash"]).__call__(new object[] { word })));

            // Called once and discarded so that only the values yielded by the pi call below are
            // read afterwards.
            Interpreter.Yield.getLastValuesToReturn();
            ((Interpreter.Function)env["pi"]).__call__(new object[0]);
            ArrayList digits = Interpreter.Yield.getLastValuesToReturn();
            Assert.Equal("3141592653", string.Concat(digits.GetRange(0, 10).ToArray()));
        }

        [Fact]
        public void ScannerEndsAtTheEndMarkerWhereverItComes()
        {
            // No final newline, a blank last line, CRLF line ends, a comment as the last line.
            foreach (string source in new[] { "x = 1", "if 1 == 1:\n    x = 1\n\n", "x = 1\r\ny = 2\r\n", "x = 1\n# end\n" })
                Assert.Equal(1L, Run(source)["x"]);

            // An unterminated quote must end the scan with this exact message rather than run past
            // the end marker.
            Exception e = Assert.Throws<Exception>(() => Run("x = 'ab"));
            Assert.Equal("SyntaxError: EOF in string", e.Message);
        }

        [Fact]
        public void StringLiteralsAreTheTextBetweenTheQuotesWithEscapesDecoded()
        {
            Interpreter.Dict env = Run("a = 'ab'\nn = len('abc')\no = ord('a')\n");
            Assert.Equal("ab", env["a"]);
            // len and ord give Int32 values (3 and 97), unlike the number literal above, which
            // compares as 1L.
            Assert.Equal(3, env["n"]);
            Assert.Equal(97, env["o"]);

            // Run on a task with a ten-second limit so that an escape loop which never ends fails
            // the test instead of hanging it; \x41 and octal \101 both give A.
            Task<object> escaped = Task.Run(() => new Interpreter.String(@"'a\nb\x41\101\""\\'").eval(null, null));
            Assert.True(escaped.Wait(TimeSpan.FromSeconds(10)), "escape decoding did not end");
            Assert.Equal("a\nbAA\"\\", escaped.Result);
        }

        [Fact]
        public void WriteFillsTheOutputBufferThatGetvalueEmpties()
        {
            // output is static, so it is reset before writing.
            Interpreter.output.reset();
            new Interpreter().write("<b0.Node at 0x1234>");
            new Interpreter().writeln("b");
            // The object address written in is expected back as "<Node at 0>", and the second
            // getvalue shows that reading also empties the buffer.
            Assert.Equal("<Node at 0>b\n", Interpreter.output.getvalue());
            Assert.Equal("", Interpreter.output.getvalue());
        }

        [Fact]
        public void NumericLiteralIndexesAnArray()
        {
            Interpreter.Dict env = new Interpreter.Dict();
            env["a"] = new object[] { "p", "q" };
            Interpreter.Name a = new Interpreter.Name("a");
            // Number("1") indexes element 1, and assign through index 0 writes into the same array
            // held in env.
            Assert.Equal("q", new Interpreter.Index(a, new Interpreter.Number("1")).eval(env, env));
            new Interpreter.Index(a, new Interpreter.Number("0")).assign("r", env, env);
            Assert.Equal("r", ((object[])env["a"])[0]);
        }

        [Fact]
        public void YieldInsideForMakesAGenerator()
        {
            Interpreter.Dict env = Run("def g(s):\n    for c in s:\n        yield c\n");
            // A def whose body has yield inside a for loop is expected to become a Generator, not
            // a plain Function.
            Interpreter.Function g = Assert.IsType<Interpreter.Generator>(env["g"]);
            Interpreter.Yield.getLastValuesToReturn();
            g.__call__(new object[] { "ab" });
            Assert.Equal(new object[] { 'a', 'b' }, Interpreter.Yield.getLastValuesToReturn().ToArray());
        }
    }
}
