/*
 * Times the removal of runtime-added fields. test2 adds testLimit fields named att0 upward to one
 * TestBed, each sharing one Point, then removes them in the same order and prints the summed
 * milliseconds.
 */
using System;

public class TestMain
{
    public const int testLimit = 10000;

    public void test2()
    {
	Console.WriteLine ("Begin test 2b: Deleting object attributes from an object");
	TestBed tb = new TestBed();
	RuntimeStructuralFieldInfo rsfi;

	Point p = new Point();
	int i;
	for(i = 0; i < testLimit; i++)
	{
	    rsfi = new RuntimeStructuralFieldInfo( "att" + i, typeof(Point), p );
	    NativeStructural.addField ( tb, rsfi );
	}

	Console.WriteLine ("Begin delete test now");
	double t0 = 0.0;
	double t1 = 0.0;
	double etime = 0.0;

	for (int j = 0; j < TestMain.testLimit; j++)
	{
	    t0 = DateTime.Now.TimeOfDay.TotalMilliseconds;

	    // Only this call falls inside the timed span.
	    NativeStructural.removeField ( tb, "att" + j );

	    t1 = DateTime.Now.TimeOfDay.TotalMilliseconds;

	    etime += (t1-t0);
	}
	Console.WriteLine ("Elapsed time = " + etime);
    }

    public static int Main ( String[] args )
    {
	TestMain testMain = new TestMain();
	try
	{
	    testMain.test2();
	}
	catch ( Exception e)
	{
	    Console.WriteLine ( e );
	    // A thrown exception is printed and turned into exit code -1; success returns 0.
	    return -1;
	}
	return 0;
    }
}
