/* 
 * This tests removes fields 
 *
 * Fields removed will be of type integer, with their names named attN 
 * where N is an integer corresponding to the current field asked to be removed
 * */

using System;
using System.Reflection.Emit;

public class TestMain {
    /// <summary>
    /// Field names run from att0 to att9999, so TestBed must already declare every one of them.
    /// </summary>
    public const int testLimit = 10000;

    public void test6a() {
        Console.WriteLine("Begin test 6a: Deleting static int attributes (present at compile-time) from a class");

        TestBed obj = new TestBed();
        double startTime = 0, endTime = 0, totalTime = 0;
        // Only the removal call sits between the two clock reads, so loop and string-building
        // costs stay out of the total.
        for (int i = 0; i < testLimit; i++) {
            // start time
            startTime = DateTime.Now.TimeOfDay.TotalMilliseconds;

            // delete field here, and only here
            NativeStructural.removeField(typeof(TestBed), "att" + i.ToString());

            // end time
            endTime = DateTime.Now.TimeOfDay.TotalMilliseconds;

            // add to total
            totalTime += endTime - startTime;
        }
        // Sum of per-call wall-clock differences in milliseconds, printed as a double.
        Console.WriteLine("Elapsed time = " + totalTime);
    }

    public static int Main(String[] args) {
        TestMain t = new TestMain();
        try {
            // change test with every test
            t.test6a();
        } catch (Exception e) {
            Console.WriteLine(e);
            return -1;
        }

        return 0;
    }
}
