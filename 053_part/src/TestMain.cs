/*
 * Times the removal of fields named att0 through att9999 from one TestBed instance and prints the
 * summed milliseconds. Main runs this once and returns 0 on success, or -1 after printing any
 * thrown exception.
 */
using System;

public class TestMain
{
    // Attributes
    public const int testLimit = 10000;

    // Operations

    public void test2()
    {
        Console.WriteLine("Begin test 2f: Deleting object attributes (present at compile time) from an object");

        TestBed tBed = new TestBed();

        // deleting attributes
        Console.WriteLine("Begin delete test now");
        double begT = 0.0D;
        double endT = 0.0D;
        double delT = 0.0D;
        for (int i = 0; i < testLimit; i++) {
            // Only the removeField call sits between the two timestamps, so the total excludes
            // loop overhead.
            begT = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            System.Reflection.NativeStructural.removeField(tBed, "att" + i);
            endT = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            delT += endT - begT;
        }
        Console.WriteLine("Elapsed time = " + delT);
    }

    public static int Main(string[] args)
    {
        TestMain main = new TestMain();
        int result;
        try {
            main.test2();
            result = 0;
        } catch (Exception e) {
            Console.WriteLine(e);
            result = -1;
        }
        return result;
    }
}
