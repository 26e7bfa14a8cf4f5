/*
 * Times how long it takes to add a run of static fields of type Point to the empty TestBed class
 * at run time, and prints the summed milliseconds. Main runs the test, prints any exception and
 * returns -1, and otherwise returns 0.
 */
using System;
using System.Reflection;

public class TestBed
{
}

public class Point
{
    public int x, y;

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

    public override string ToString()
    {
        return "(" + x + "," + y + ")";
    }
}

public class TestMain
{
    /// <summary>
    /// Number of fields added, named att0 through att9999.
    /// </summary>
    public const int testLimit = 10000;
    public void test5c()
    {
        Console.WriteLine("Begin test 5c: Adding static object attributes to a class");
        TestBed o = new TestBed();
        RuntimeStructuralFieldInfo ssi;
        Point p = new Point();
        double start=0;
        double finish = 0;
        double elapsed = 0;
        for (int i = 0; i < testLimit; i++)
        {
            // The loop index gives each descriptor a distinct name, and every descriptor shares
            // the same Point instance p.
            ssi = new RuntimeStructuralFieldInfo("att" + i, typeof(Point), p, FieldAttributes.Static);
            // The timer brackets only the addField call, so building the descriptor is left out of
            // the total.
            start=DateTime.Now.TimeOfDay.TotalMilliseconds; ;
            NativeStructural.addField(typeof(TestBed), ssi);
            finish = DateTime.Now.TimeOfDay.TotalMilliseconds;
            // Per-call differences are summed, so the total covers all 10000 additions.
            elapsed = elapsed + (finish - start);
        }
        Console.WriteLine("Elapsed time = "+elapsed);
    }
    public static int Main(string[] args)
    {
        TestMain m = new TestMain();
        try
        {
            m.test5c();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            // A nonzero exit code marks failure to the caller.
            return -1;
        }
        return 0;
    }
}
