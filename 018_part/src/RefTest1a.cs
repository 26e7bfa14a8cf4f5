/*
 * Times repeated calls that add int fields to one TestBed object at run time. Main runs test1 and
 * prints any exception, returning -1, or returns 0 on success. test1 builds testLimit field
 * descriptors and hands each to NativeStructural.addField.
 */
using System;

// TestBed is used as a target for the structural reflection calls
public class TestBed {};

public class Point
{
    public int              x;
    public int              y;

    public int          getX () { return x; }
    public void         setX (int nX) { x = nX; }    
    public int          getY () { return y; }
    public void         setY (int nY) { y = nY; }
    /// <summary>
    /// With x = 3 and y = 4 this gives "(3,4)".
    /// </summary>
    public override string  ToString () { return "(" + x + "," + y + ")"; }   
}

public class TestMain
{
    public const int         testLimit = 10000;


    public void test1()
    {
        Console.WriteLine("Begin test 1a: Adding int attributes to an object");
        TestBed                  testBed = new TestBed();
        RuntimeStructuralFieldInfo     field;
        double                   startTime = 0, stopTime = 0, totalTime = 0;
        
        for (int i = 0; i < testLimit; i++)
        {
            // Each pass gets a distinct name, for example "att0" then "att1", so no two added
            // fields share a name.
            string  fName = "att" + i;
            field = new RuntimeStructuralFieldInfo(fName, typeof (int), 0);
            // Only the addField call sits between the two clock reads; building the descriptor is
            // not timed.
            startTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.addField (testBed, field);
            stopTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
            totalTime += (stopTime - startTime);
        }
        
        Console.WriteLine ("Elapsed time = " + totalTime);
    }


    public static int Main(string[] args)
    {
        try 
        {
            TestMain  testMain = new TestMain();
            testMain.test1();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            return -1;
        }
        return 0;
    }

}
