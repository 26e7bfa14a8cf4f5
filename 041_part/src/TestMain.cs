/*
 * Measures how long it takes to attach fields to the empty TestBed type at runtime and read each
 * one back. It uses 10000 new field names, each declared as a Point, and adds the time of each
 * add-and-read pair. Main runs the test once, prints any exception and returns -1 in that case, or
 * 0 otherwise.
 */
using System;

#region Basic class Point

public class TestBed {
}

public class Point {
    public int x;
    public int y;

    public int getX() { return x; }
    public void setX(int nX) { x = nX; }

    public int getY() { return y; }
    public void setY(int nY) { y = nY; }

    public override string ToString() {
        return "(" + x + "," + y + ")";
    }
}

#endregion

public class TestMain {

    public const int testLimit = 10000;

    public void test4Acc() {
        Console.WriteLine("Begin test 1f: Adding object attributes to a class (accesing them)");
        TestBed testBed = new TestBed();
        
        RuntimeStructuralFieldInfo mfi;
        Point p = new Point();

        String fieldName;

        double start = 0;
        double finish = 0;
        double elapsed = 0;

        for (int i = 0; i < testLimit; i++) {
            // Names run from att0 to att9999, so no name is added twice.
            fieldName = "att" + i;

            mfi = new RuntimeStructuralFieldInfo(fieldName, typeof(Point), p);

            // Only the add and read calls fall inside the timed span; building the field info is
            // left out.
            start = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.addField(typeof(TestBed), mfi);
            NativeStructural.getField(testBed, fieldName);

            finish = DateTime.Now.TimeOfDay.TotalMilliseconds;
            elapsed += (finish - start);
        }
        Console.WriteLine("Elapsed time = " + elapsed);
    }

    public static int Main(string[] args) {
        TestMain tm = new TestMain();
        try {
            tm.test4Acc();
        } catch (Exception exception) {
            Console.WriteLine(exception);
            // A nonzero exit code marks a thrown exception.
            return -1;
        }
        return 0;
    }
}
