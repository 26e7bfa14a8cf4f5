using System;

namespace assembly
{
    /// <summary>
    /// The type that ConsoleApplication2 creates from another assembly, to reach its private members by reflection.
    /// </summary>
    public class Program
    {
        private int field;

        public Program() { }

        private void greet() => Console.WriteLine("Hello from another assembly");
    }
}
