using System.IO;
using Xunit;

namespace SuiteTests
{
    public class ProgramTests
    {
        // Each program of config.txt, started as ProgramRunner starts it: its exit code, and a line of its own results.
        [Theory]
        [InlineData("001_parrotbench", 0, @"Elapsed time = \d\d:\d\d:\d\d")]
        [InlineData("017_Test", 0, @"(?m)^21\n6$")]
        [InlineData("020_part", 0, @"Total time: \d")]
        [InlineData("029_part", 0, @"Total time \(100000 prime numbers\): \d")]
        [InlineData("055_part", 0, @"Cont = 163830000, MAXSIZE")]
        [InlineData("062_part", 0, @"String Concat. \(fixed\) elapsed time: [\d.]+ ms - 5000000")]
        [InlineData("064_part", 0, @"HashMap elapsed time: [\d.]+ ms - 2710")]
        [InlineData("065_part", 0, @"Total time: \d")]
        [InlineData("067_part", 0, @"executed: 3\n")]
        public void ProgramEndsAsExpected(string part, int exitCode, string line)
        {
            var (code, output) = Launcher.Run(Launcher.Root, Launcher.Program(part));
            Assert.Matches(line, output);
            Assert.Equal(exitCode, code);
        }

        [Fact]
        public void ProgramRunnerCountsRightWrongAndNotStarted()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllLines(Path.Combine(dir, "config.txt"), new[] { Launcher.Program("017_Test"), "no/such/program.dll" });
            string runner = Launcher.Program("068_part");

            var (_, output) = Launcher.Run(dir, runner, "dotnet");
            Assert.Contains("Right = 1\nWrong = 1\nNot started = 0", output);

            (_, output) = Launcher.Run(dir, runner, "no-such-launcher");
            Assert.Contains("Right = 0\nWrong = 0\nNot started = 2", output);
        }
    }
}
