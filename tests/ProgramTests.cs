/*
 * Each theory case runs one built program from the suite root, then matches a regex against its
 * output and compares its exit code. The last test runs program 068 three times in an empty
 * temporary directory: with no config.txt, with a config listing one good and one missing program,
 * and with a launcher name that doesn't exist, and then reads the right, wrong and not-started
 * counts it prints.
 */
using System.IO;
using Xunit;

namespace SuiteTests
{
    public class ProgramTests
    {
        // Each program of config.txt, started as ProgramRunner starts it: its exit code, and a line of its own results.
        [Theory]
        [InlineData("001_parrotbench", 0, @"Elapsed time = \d\d:\d\d:\d\d")]
        [InlineData("004_part", 0, @"Total time: \d")]
        [InlineData("005_part", 0, @"interface inheritance:\nDerived::m3")]
        [InlineData("006_TestSetSuper", 0, @"t1:   OK \(2nd\)")]
        [InlineData("007_TestSetSuper", 0, @"t10:   OK \(4th\)")]
        [InlineData("008_TestSetSuper", 0, @"t2:   OK \(3rd\)")]
        [InlineData("009_TestSetSuper", 0, @"t6:   OK \(3rd\)")]
        [InlineData("010_TestSetSuper", 0, @"t7:   OK \(4th\)")]
        [InlineData("011_TestSetSuper", 0, @"t8:   OK \(7th\)")]
        [InlineData("012_TestSetSuper", 0, @"t8:   OK \(7th\)")]
        [InlineData("013_TestSetSuper", 0, @"t9:   OK \(6th\)")]
        [InlineData("014_TestSetSuper", 0, @"t4:   OK \(2nd\)")]
        [InlineData("015_part", 0, @"Elapsed time = \d")]
        [InlineData("016_part", 0, @"Begin test 5g: .*\nElapsed time = \d")]
        [InlineData("017_Test", 0, @"(?m)^21\n6$")]
        [InlineData("018_part", 0, @"Elapsed time = \d")]
        [InlineData("019_part", 0, @"Elapsed time = \d")]
        [InlineData("020_part", 0, @"Total time: \d")]
        [InlineData("021_part", 0, @"Elapsed time = \d")]
        [InlineData("022_part", 0, @"Elapsed time = \d")]
        [InlineData("023_part", 0, @"Elapsed time = \d")]
        [InlineData("024_part", 0, @"Elapsed time = \d")]
        [InlineData("025_part", 0, @"GOOD, we could access to the modified method.")]
        [InlineData("026_part", 0, @"Elapsed time = \d")]
        [InlineData("027_part", 0, @"Elapsed time = \d")]
        [InlineData("028_part", 0, @"Elapsed time = \d")]
        [InlineData("029_part", 0, @"Total time \(100000 prime numbers\): \d")]
        [InlineData("030_part", 0, @"Elapsed time = \d")]
        [InlineData("031_part", 0, @"Elapsed time = \d")]
        [InlineData("032_part", 0, @"Elapsed time = \d")]
        [InlineData("033_part", 0, @"Elapsed time = \d")]
        [InlineData("034_TestSetSuper", 0, @"t5:   OK \(3rd\)")]
        [InlineData("035_part", 0, @"Elapsed time = \d")]
        [InlineData("036_part", 0, @"Derived::method\nDerived::method")]
        [InlineData("037_part", 0, @"Elapsed time = \d")]
        [InlineData("038_part", 0, @"Total time: \d")]
        [InlineData("039_part", 0, @"Elapsed time = \d")]
        [InlineData("040_part", 0, @"Elapsed time = \d")]
        [InlineData("041_part", 0, @"Elapsed time = \d")]
        [InlineData("042_part", 0, @"Elapsed time = \d")]
        [InlineData("043_part", 0, @"Elapsed time = \d")]
        [InlineData("044_TestSetSuper", 0, @"t10:   OK \(4th\)")]
        [InlineData("045_part", 0, @"Elapsed time = \d")]
        [InlineData("046_part", 0, @"Elapsed time = \d")]
        [InlineData("047_part", 0, @"Elapsed time = \d")]
        [InlineData("048_part", 0, @"Elapsed time = \d")]
        [InlineData("049_part", 0, @"MethodInfo: Void InstanceMethod\(\)\nGOOD, a instance method could not be called using a type.")]
        [InlineData("050_ConsoleApplication2", 134, @"Int32 addedAtt\nHello from another assembly\nGOOD, the invocation was allowed\.")]
        [InlineData("051_part", 0, @"Total time: \d")]
        [InlineData("052_part", 0, @"Elapsed time = \d")]
        [InlineData("053_part", 0, @"Elapsed time = \d")]
        [InlineData("054_part", 0, @"Elapsed time = \d")]
        [InlineData("055_part", 0, @"Cont = 163830000, MAXSIZE")]
        [InlineData("056_part", 255, @"'ADDED' CALL: -75")]
        [InlineData("057_part", 0, @"Elapsed time = \d")]
        [InlineData("058_part", 0, @"Elapsed time = \d")]
        [InlineData("059_part", 0, @"Elapsed time = \d")]
        [InlineData("060_part", 0, @"Elapsed time = \d")]
        [InlineData("061_part", 0, @"Matrix Multiply elapsed time: [\d.]+ ms - 270165 1061760 1453695 1856025")]
        [InlineData("062_part", 0, @"String Concat. \(fixed\) elapsed time: [\d.]+ ms - 5000000")]
        [InlineData("063_part", 0, @"Exceptions: HI=50000 / LO=50000")]
        [InlineData("064_part", 0, @"HashMap elapsed time: [\d.]+ ms - 2710")]
        [InlineData("065_part", 0, @"Total time: \d")]
        [InlineData("066_part", 0, @"Method: A::StaticMethod\(\)\nGOOD: The static method could be invoked using its type.")]
        [InlineData("067_part", 0, @"executed: 3\n")]
        [InlineData("069_part", 254, @"0 33\nGOOD, the attribute z was succesfully added\.(.|\n)*GOOD, it was allowed to delete the attribute radius from object Circle\.")]
        [InlineData("070_part", 0, @"Elapsed time = \d")]
        [InlineData("071_part", 0, @"Elapsed time = \d")]
        [InlineData("072_part", 0, @"Elapsed time = \d")]
        [InlineData("073_part", 0, @"Elapsed time = \d")]
        [InlineData("074_part", 0, @"Elapsed time = \d")]
        [InlineData("075_part", 0, @"Elapsed time = \d")]
        [InlineData("076_part", 0, @"Begin test 6e: .*\nElapsed time = \d")]
        [InlineData("077_part", 255, @"Attributes of b: 1 2")]
        [InlineData("078_part", 0, @"Result \(2nd instance\) \(5\): 7\n")]
        [InlineData("079_part", 0, @"Result \(3\): -34\nGOOD, values of attributes were correct.")]
        [InlineData("080_part", 0, @"'ADDED' CALL: -75")]
        [InlineData("081_part", 255, @"WRONG, the deleted method could be invoked.")]
        [InlineData("082_Test", 0, @"Field added\.")]
        public void ProgramEndsAsExpected(string part, int exitCode, string line)
        {
            // The working directory is the suite root, and the dll path is the argument to dotnet;
            // for "061_part" that path is Root/061_part/bin/061_part.dll.
            var (code, output) = Launcher.Run(Launcher.Root, Launcher.Program(part));
            // Assert.Matches searches anywhere in the output, so each pattern needs to match only
            // one line or a few adjacent lines; patterns with \n assume LF line ends, and (?m)
            // lets ^ and $ match at line breaks.
            Assert.Matches(line, output);
            // The exit code is checked after the output, so a run with a matching line still fails
            // if it ends with a different code, including the non-zero codes expected for some
            // programs.
            Assert.Equal(exitCode, code);
        }

        [Fact]
        public void ProgramRunnerCountsRightWrongAndNotStarted()
        {
            // A fresh temporary directory has no config.txt, so the first run must report the read
            // error and all three counts as zero.
            string dir = Directory.CreateTempSubdirectory().FullName;
            string runner = Launcher.Program("068_part");

            // The last argument names the launcher that 068 is to start its programs with.
            var (_, output) = Launcher.Run(dir, runner, "dotnet");
            Assert.Contains("An error ocurred when reading config file.", output);
            Assert.Contains("Right = 0\nWrong = 0\nNot started = 0", output);

            // 017 starts and is counted right, while the missing dll still gets dotnet started but
            // fails, so it counts as wrong rather than not started: Right = 1, Wrong = 1.
            File.WriteAllLines(Path.Combine(dir, "config.txt"), new[] { Launcher.Program("017_Test"), "no/such/program.dll" });
            (_, output) = Launcher.Run(dir, runner, "dotnet");
            Assert.Contains("Right = 1\nWrong = 1\nNot started = 0", output);

            (_, output) = Launcher.Run(dir, runner, "no-such-launcher");
            Assert.Contains("Right = 0\nWrong = 0\nNot started = 2", output);
        }
    }
}
