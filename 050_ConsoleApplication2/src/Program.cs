/*
 * Checks how private-member reflection behaves under Code Access Security, both on a Program
 * created in this assembly and on an instance of assembly.Program loaded from a separate assembly.
 * Main runs each probe through show, which looks up a non-public field, and call, which first
 * attaches a new field to the object through NativeStructural and then invokes a private method.
 * All probes run first with default security and then after MemberAccess reflection is denied.
 * Main returns -1 at the first unexpected outcome and 0 when every probe behaves as expected.
 */
using System;
using System.Reflection;
using System.Security;
using System.Security.Permissions;

namespace ConsoleApplication2
{
    class Program
    {
        private int field;
    
        private void greet() => Console.WriteLine("Hello");

        static int Main(string[] args)
        {
            Program o = new Program();
            // Loading needs an assembly named "assembly" that defines assembly.Program with a
            // public parameterless constructor, since GetConstructor with no binding flags finds
            // only public constructors.
            Assembly asm = Assembly.Load("assembly");
            Module m = asm.GetModules()[0];
            Type p = m.GetType("assembly.Program");
            object o1 = p.GetConstructor(new Type[] { }).Invoke(null);

            Console.WriteLine("Same assembly, default security...");
            o.show(o, "field");
            try
            {
                new Program().call(o, "greet");
                Console.WriteLine("GOOD, the invocation was allowed.");
            }
            catch (Exception e)
            {
                Console.WriteLine("WRONG, a exception was fired and the invocation was allowed:\n" + e + "\n");
                return -1;
            }

            Console.WriteLine("\nDifferent assembly, default security...");
            o.show(o1, "field");
            try
            {
                new Program().call(o1, "greet");
                Console.WriteLine("GOOD, the invocation was allowed.");
            }
            catch (Exception e)
            {
                Console.WriteLine("WRONG, a exception was fired and the invocation was allowed:\n" + e + "\n");
                return -1;
            }

            // The Deny applies to Main's stack frame, so it stays in effect for every later call
            // in Main.
            new ReflectionPermission(ReflectionPermissionFlag.MemberAccess).Deny();
            Console.WriteLine("\nSame assembly, reflection permission denied...");
            o.show(o, "field");
            try
            {
                new Program().call(o, "greet");
                Console.WriteLine("GOOD, the invocation was allowed.");
            }
            catch (Exception e)
            {
                Console.WriteLine("WRONG, a exception was fired and the invocation was allowed:\n" + e + "\n");
                return -1;
            }

            Console.WriteLine("\nDifferent assembly, reflection permission denied...");
            try
            {
                new Program().show(o1, "field");
                Console.WriteLine("GOOD, the invocation was allowed.");
            }
            catch (Exception e)
            {
                Console.WriteLine("WRONG, a exception was fired and the invocation was allowed:\n" + e + "\n");
                return -1;
            }

            // Under the denial, invoking a private member on the other assembly's object is the
            // only probe expected to throw.
            try
            {
                new Program().call(o1, "greet");
                Console.WriteLine("WRONG, no exception was fired and the invocation was not allowed:\n");
                return -1;
            }
            catch (Exception e)
            {
                Console.WriteLine("GOOD, the invocation was not allowed and produced the following exception:\n" + e + "\n");
            }
            return 0;
        }

        /// <summary>
        /// Prints the FieldInfo, or an empty line when GetField finds no such field and returns
        /// null.
        /// </summary>
        private void show(object obj, string member) => Console.WriteLine(obj.GetType().GetField(member, BindingFlags.NonPublic | BindingFlags.Instance));

        private void call(object obj, string member)
        {
            // Passes the name "addedAtt", the type int and the value 5, and the field is then read
            // back by that same name.
            RuntimeStructuralFieldInfo field = new RuntimeStructuralFieldInfo("addedAtt", typeof(int), 5);
            NativeStructural.addField(obj, field);
            Console.WriteLine(NativeStructural.getField(obj, "addedAtt"));
            // GetMethod returns null when no such private instance method exists, so the Invoke
            // would then throw a NullReferenceException.
            obj.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, null);
        }
    }
}
