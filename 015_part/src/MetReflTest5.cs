/*
 * Times 2500 reflective calls to a method named noExiste made through NativeStructural.invoke and
 * prints the summed milliseconds. Main runs the test once and turns its outcome into an exit code.
 */
using System;

using System.Reflection;

public class TestBed
{
    //This class is used in this test
    public int att = 0;
    public TestBed() { }
}

public class Holder 
{
    //this class is used in this test
    public int att = 0;
    public Holder() { }

}


public class Main1
{
    public static int testLimit = 2500;
    public void test5()
    {
        Console.WriteLine("Begin method test 5: Invoking non-existing coded methods");
        TestBed testObj = new TestBed();

        double totTime = 0, curTime = 0, endTime = 0;
        object[] args = new object[1];
        args[0] = 3;
        int i;
        // Holder declares no such method, so GetMethod returns null; mi.GetParameters() then
        // throws on each pass, and the empty catch lets timing go on.
        MethodInfo mi = typeof(Holder).GetMethod("noExiste");
        for (i = 0; i < testLimit; i++)
        {
            curTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            try
            {
                NativeStructural.invoke(testObj, mi, mi.GetParameters(), args);
            }
            catch (Exception)
            {
            }
            endTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            // Only time between the two readings is added, leaving loop overhead out.
            totTime += endTime - curTime;
        }
        Console.WriteLine("Elapsed time = " + totTime);
    }

    /// <summary>
    /// The entry point of this test program
    /// </summary>
    public static int Main(string[] args)
    {
        Main1 test = new Main1();

        try
        {
            test.test5();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            // Returns -1 if test5 throws past its own catch, otherwise 0.
            return -1;
        }
        return 0;
    }

}
