/// <summary>
/// Times how long NativeStructural.removeField takes to strip fields named att0 to att9999 from one
/// TestBed object, printing the summed milliseconds. Main runs that test once and turns any
/// exception into a printed message and exit code -1. Point is a plain holder of two ints with
/// getters and setters.
/// </summary>
public class Point {
    public int x;
    public int y;
    public int getX() { return this.x;}
    public void setX(int nX) { this.x = nX;}
    public int getY() { return this.y;}
    public void setY(int nY) { this.y = nY;}
}
public class TestMain {
    public const int testLimit = 10000;
    public void test1() {
        System.Console.WriteLine("Begin test 2e: Deleting int attributes (present at compile time) from an object");

        TestBed test = new TestBed();

        System.Console.WriteLine("Begin delete test now");
        double start = 0.0;
        double stop = 0.0 ;
        double csharp_elapsed = 0.0;
        for (int i = 0 ; i < testLimit ; i++) {
            start = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            System.Reflection.NativeStructural.removeField(test, "att"+i);
            stop = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            // Only the time spent inside each removeField call is added, so the loop's own
            // overhead is left out of the total.
            csharp_elapsed += (stop - start);
        }

        System.Console.WriteLine("Elapsed time = " + csharp_elapsed);
    }

    public static int Main(string[] args) {
        TestMain test = new TestMain();

        try {
            test.test1();
        }
        catch (System.Exception exceptionObj) {
            System.Console.WriteLine(exceptionObj);
            // A failure stops the run with a nonzero exit code, while success returns 0.
            return -1;
        }
        return 0;
    }

}
