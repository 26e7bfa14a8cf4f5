/*
 * Times ten thousand NativeStructural.getField calls by name on one TestBed instance and prints
 * the elapsed milliseconds; Main returns -1 if the test throws.
 */
using System;
using System.Linq;

public class TestMain
{
    public const int testLimit = 10000;

    public void test1()
    {
        Console.WriteLine("Begin test 3a: Accesing attributes (present at compile time) from an object");
        TestBed tb = new TestBed();
        // This reads the time of day, so a run that crosses midnight prints a negative time.
        double start = DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (int i = 0; i < testLimit; i++)
        {
            // Names run from att0 to att9999, and each result is discarded.
            System.Reflection.NativeStructural.getField(tb, "att" + i);
        }
        double end = DateTime.Now.TimeOfDay.TotalMilliseconds;
        Console.WriteLine("Elapsed time = " + (end - start));
    }

    public static int Main(string[] args)
    {
        TestMain t = new TestMain();
        try
        { t.test1(); }
        catch (Exception x)
        {
            Console.WriteLine(x);
            return -1;
        }
        return 0;
    }
}
