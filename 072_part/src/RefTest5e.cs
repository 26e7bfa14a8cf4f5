/*
 * Measures how long runtime field removal takes. The test first adds testLimit static Int32 fields
 * named att0, att1 and so on to TestBed through NativeStructural. It then removes them by the same
 * names, adds up the milliseconds spent in each removal and prints the total. Main runs the test
 * and returns -1 if it throws any exception.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

public class TestBed
{
}

public class Point
{
    public Int32 x;
    public Int32 y;

    public Int32 getX()
    {
        return x;
    }

    public void setX(Int32 nX)
    {
        x = nX;
    }

    public Int32 getY()
    {
        return y;
    }

    public void setY(Int32 nY)
    {
        y = nY;
    }

    public Point()
    {
        this.x = 0;
        this.y = 0;
    }
}

public class TestMain
{
    // General setup for tests -- global constants.
    public const Int32 testLimit = 10000;


    public void test5e()
    {
        Console.WriteLine("Begin test 5e: Deleting static int attributes from a class");
        TestBed tb = new TestBed();
        RuntimeStructuralFieldInfo fieldInfo;
        // The delete loop below passes these same "att" + i names, so it expects every field added
        // here to exist.
        for (int i = 0; i < testLimit; i++)
        {
            fieldInfo = new RuntimeStructuralFieldInfo("att" + i, typeof(System.Int32), 0, FieldAttributes.Static);
            NativeStructural.addField(tb.GetType(), fieldInfo);
        }
        Console.WriteLine("Begin delete test now");
        Double startTime = 0.0, endTime = 0.0, elapsedTime = 0.0;
        for (int i = 0; i < testLimit; i++)
        {
            // Each removal is timed on its own and added up, so the loop's own work between calls
            // stays out of elapsedTime.
            startTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.removeField(tb.GetType(), "att" + i);
            endTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            elapsedTime += (endTime - startTime);
        }
        Console.WriteLine("Elapsed time = " + elapsedTime);
    }

    public static int Main(string[] args)
    {
        TestMain t = new TestMain();

        try
        {
            t.test5e();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            return -1;
        }
        return 0;
    }
}
