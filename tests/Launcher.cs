/*
 * Finds the suite's root by climbing from the test binaries to the folder holding Suite.slnx, maps
 * a program name to its built dll under that root, and runs it with dotnet.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SuiteTests
{
    // Starts a built program with the launcher, as ProgramRunner does, and hands back its exit code and output.
    static class Launcher
    {
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Suite.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static string Program(string part)
        {
            return Path.Combine(Root, part, "bin", part + ".dll");
        }

        public static (int, string) Run(string workDir, params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", args);
            start.WorkingDirectory = workDir;
            start.RedirectStandardOutput = true;
            start.RedirectStandardInput = true;
            using Process proc = Process.Start(start);
            // All output is read before WaitForExit, so a program that fills the output pipe
            // cannot block while the test waits for it to exit.
            string output = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit();
            return (proc.ExitCode, output);
        }
    }
}
