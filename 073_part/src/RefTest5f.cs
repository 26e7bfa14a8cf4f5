/*
 * Times field removal: test5f builds testLimit descriptors named att0, att1, … over one shared
 * Point and passes each to NativeStructural.addField on TestBed, then calls removeField for the
 * same names in the same order. Only the time spent inside removeField is summed and printed. Main
 * maps a thrown exception to exit code -1, else 0.
 */
using System;
using System.Reflection;

public class TestBed
{
}

public class Point
{
    public int x;
    public int y;

    public int getX()
    {
        return x;
    }
    public void setX(int nX)
    {
        x = nX;
    }
    public int getY()
    {
        return y;
    }
    public void setY(int nY)
    {
        y = nY;
    }
}

public class TestMain
{
    /// <summary>
    /// Sets the count for both loops, so the names run from att0 to att9999.
    /// </summary>
    public const int testLimit = 10000;

    public void test5f()
    {
        Console.WriteLine("Begin test 5f: Deleting object attributes from a class");
        TestBed testit = new TestBed();

        System.Reflection.RuntimeStructuralFieldInfo field;
        Point myPoint = new Point();

        // Add a bunch of field to test
        for (int count = 0; count < testLimit; ++count)
        {
            field = new System.Reflection.RuntimeStructuralFieldInfo(("att" + count), typeof(Point), myPoint, FieldAttributes.Static);
            System.Reflection.NativeStructural.addField(typeof(TestBed), field);
        }

        // Now start the deletes
        double startTs = 0;
        double endTs = 0;
        double elapsedMs = 0;
        Console.WriteLine("Begin delete test now");

        for (int counter = 0; counter < testLimit; ++counter)
        {
            // The timestamps bracket only the removeField call, so building the name string stays
            // outside the measured sum.
            startTs = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            // Uses the same "att" + counter pattern as the add loop, so each call names a field
            // added earlier.
            System.Reflection.NativeStructural.removeField(typeof(TestBed), "att" + counter);
            endTs = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            elapsedMs += (endTs - startTs);
        }

        Console.WriteLine("Elapsed time = " + elapsedMs);
    }

    public static int Main(String[] args)
    {
        TestMain test = new TestMain();
        try
        {
            test.test5f();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            // The exception is printed before returning, so a failed run shows why it failed.
            return (-1);
        }
        return (0);
    }
}
