/*
 * Times how long it takes to add ten thousand integer fields to TestBed at runtime, one at a time.
 */
using System;

public class TestMain {
    public const int testLimit = 10000;

    public void test3() {
        System.Console.WriteLine("Begin test 1c: Adding int attributes to a class");
        TestBed tb = new TestBed();
        RuntimeStructuralFieldInfo rsfi;
        double time_before = 0.0;
        double time_after = 0.0;
        double time_taken = 0.0;
        // Each pass uses a distinct name, att0 through att9999, so each call adds a new field.
        for( int i = 0; i < testLimit; ++i ) {
            rsfi = new RuntimeStructuralFieldInfo("att" + i, typeof(int), 0);
            // Only the addField call is timed, and the times of all passes are summed.
            time_before = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.addField(typeof(TestBed), rsfi);
            time_after = DateTime.Now.TimeOfDay.TotalMilliseconds;
            time_taken += time_after - time_before;
        }
        System.Console.WriteLine("Elapsed time = "+time_taken);
    }

    public static int Main(string[] args) {
        TestMain tm = new TestMain();
        try {
            tm.test3();
        } catch (Exception e) {
            System.Console.WriteLine(e);
            return -1;
        }
        return 0;
    }
}
