/*
 * Adds int fields to the empty TestBed type at runtime, then times looking each one up by name and
 * prints the elapsed milliseconds. Main runs this one test and turns any exception into a printed
 * message and exit code -1.
 */
using System;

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
    /// Both loops use this count, so every lookup name att0 to att9999 matches a field added
    /// earlier.
    /// </summary>
    public const int testLimit = 10000;
    public void test4() {
        System.Console.WriteLine("Begin test 3d: Accesing attributes (runtime added) from a class");
        TestBed tO = new TestBed();
        RuntimeStructuralFieldInfo attX;
        for (int i = 0; i < testLimit; i++) {
            attX = new System.Reflection.RuntimeStructuralFieldInfo("att" + i, typeof(int), 0);
            NativeStructural.addField(typeof(TestBed), attX);
        }

        System.Console.WriteLine("Begin access test now");
        // Timing starts only after all fields exist, so it measures lookups alone.
        double before = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (int i = 0; i < testLimit; i++) {
            NativeStructural.getField(typeof(TestBed), "att"+i);
        }
        double after = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        System.Console.WriteLine("Elapsed time = "+(after - before));
    }
    public static int Main(string[] args)
    {
        TestMain tM = new TestMain();
        try
        {           
            tM.test4();
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex);
            return -1;
        }
        // Zero means the test finished without throwing.
        return 0;
    }
}
