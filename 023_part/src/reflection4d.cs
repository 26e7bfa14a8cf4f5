using System;
using System.Reflection.Emit;

public class TestBed
{
    public TestBed()
    {
    }
}

public class Point
{
    public int x, y;
    public Point()
    {
    }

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
    /// Number of fields added to TestBed and then removed, one for each index.
    /// </summary>
    public const int testLimit = 10000;

    public void test4()
    {
        Console.WriteLine("Begin test 2d: Deleting object attributes from a class");
        TestBed my_object = new TestBed();

        RuntimeStructuralFieldInfo objFieldInfo = null;
        Point objPoint = new Point();
        // Adds testLimit fields named "att0" through "att9999" to TestBed, each of type Point and
        // each built with the same Point instance.
        for (int i = 0; i < testLimit; i++)
        {
            objFieldInfo = new RuntimeStructuralFieldInfo("att" + i, typeof(Point), objPoint);
            System.Reflection.NativeStructural.addField(typeof(TestBed), objFieldInfo);
        }
        Console.WriteLine("Begin delete test now");
        double timeStart = 0;
        double timeEnd = 0;
        double timeElapsed = 0;
        // Removes the fields by the same names, in the order they were added; only each
        // removeField call and its name concatenation fall inside the timed span.
        for (int i = 0; i < testLimit; i++)
        {
            timeStart = DateTime.Now.TimeOfDay.TotalMilliseconds;
            System.Reflection.NativeStructural.removeField(typeof(TestBed), "att" + i);
            timeEnd = DateTime.Now.TimeOfDay.TotalMilliseconds;
            // Sums the duration of each call in milliseconds, so the printed value is the total
            // removal time.
            timeElapsed += timeEnd - timeStart;
        }
        Console.WriteLine("Elapsed time = " + timeElapsed);


    }

    public static int Main(string[] args)
    {
        TestMain test = new TestMain();
        // Any exception from the test is printed and becomes exit code -1; a normal run returns 0.
        try
        {
            test.test4();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            return (-1);
        }

        return (0);
    }

}
