/*
 * Times testLimit lookups of field names that the empty TestBed never declares, then prints the
 * elapsed milliseconds; Main runs this test and exits with -1 on an exception.
 */
using System;

public class TestMain {

    public const int testLimit = 10000;


    public void test6() {
        Console.WriteLine("Begin test 3f: Accesing non existing attributes from a class");
        TestBed tb = new TestBed();
        double ti  = DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (var i = 0; i < testLimit; i++) {
            try {
                // The names run from DNEatt0 to DNEatt9999, so none repeats; exceptions are
                // swallowed so that every iteration runs.
                NativeStructural.getField(typeof(TestBed), "DNEatt" + i);
            } catch(Exception e) {
            }
        }
        double tf  = DateTime.Now.TimeOfDay.TotalMilliseconds;
        Console.WriteLine("Elapsed time = " + (tf - ti));
    }


    public static int Main(string[] args) {
        TestMain testMain = new TestMain();

        try {
            testMain.test6();
        } catch (Exception e) {
            Console.WriteLine(e);
            // A nonzero exit code marks a test that threw.
            return -1;
        }
        return 0;
    }

}
