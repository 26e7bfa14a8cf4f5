/*
 * Uses reflection helpers to check that StaticMethodHost declares a static method with the
 * signature "void StaticMethod()", then fetch its MethodInfo and invoke it with no arguments. Each
 * step prints a GOOD or WRONG line, and Main returns -1 when the MethodInfo is null or invocation
 * throws, otherwise 0.
 */
using System;
using System.Reflection;
public class StaticMethodHost
{
    public static void StaticMethod()
    {
        Console.WriteLine("Method: A::StaticMethod()");
    }       
}

class Program
{
    public static int Main()
    {
        Console.WriteLine("\n\nStarting static method test....");
        Type t = null;

        t = typeof(StaticMethodHost);

        StaticMethodHost host = new StaticMethodHost();

        string method = "void StaticMethod()";
        object[] param1 = null;

        MethodInfo mi = null;
        // This empty array stands for a call with no arguments and is passed both to the lookup
        // and to the invocation.
        param1 = new object[] {};

        if(NativeStructural.existStaticMethod(t, method))
        {
            Console.WriteLine(
                "GOOD: The method '" + method + "' exist"  
                + " in type '" + t.Name + "'");

            // This lookup uses the return type, bare name and argument array instead of the
            // signature string checked above.
            mi = NativeStructural.getStaticMethod(t, typeof(void), "StaticMethod", param1).mInfo;
            try
            {
                if(mi!=null)
                {
                    Console.WriteLine("GOOD: The method is present");
                    NativeStructural.invokeStatic(t, mi, mi.GetParameters(), param1);
                    Console.WriteLine(
                        "GOOD: The static method could be invoked using its type.");                    
                }
                else
                {
                    Console.WriteLine("WRONG: The method couldn't be obtained.");
                    return -1;
                }
            }
            catch(Exception)
            {
                // Any exception raised while invoking ends here and becomes exit code -1.
                Console.WriteLine("WRONG: The method couldn't be invoked.");
                return -1;
            }
        }
        else
        {
            // After this message, execution still reaches "End." and returns 0.
            Console.WriteLine(
                "WRONG: The method '" +  method + "' does not exist" 
                + " in the type '" + t.Name + "'");        
	    }

        Console.WriteLine("End.");
        return 0;
    }

}
