/*
 * Times 10000 calls that add a Point-typed field to one empty TestBed object, all sharing the same
 * Point instance, and prints the summed time. Main runs the test and turns any exception into a
 * printed message and exit code -1.
 */
using System;


public class TestBed {
}

public class Point
{
    public int x;
    public int y;

    public int getX () {
	return x;
    }

    public void setX (int nX) {
	x = nX;
    }

    public int getY () {
	return y;
    }

    public void setY (int nY) {
	y = nY;
    }
		
    public override string ToString ()
    {
	return "(" + this.x + "," + this.y + ")";
    }
}

public class TestMain {

    public const int testLimit = 10000;


    public void test2() {
	RuntimeStructuralFieldInfo attribute;
	TestBed t1 = new TestBed ();

	Point p1 = new Point ();

	double tBefore = 0;
	double tAfter = 0;
	double totalTime = 0;

	System.Console.WriteLine ("Begin test 1b: Adding object attributes to an object");

	for (int i=0; i < testLimit; i++)
	{
	    // we create TestBed with attributes with user defined type
	    attribute = new RuntimeStructuralFieldInfo("att"+i,typeof(Point),p1);
			
	    // Only the addField call is timed, so building the field info is left out of the total.
	    tBefore = DateTime.Now.TimeOfDay.TotalMilliseconds;

	    // The names run att0 through att9999, so each call adds a new field to the same object.
	    NativeStructural.addField (t1, attribute);
	    tAfter = DateTime.Now.TimeOfDay.TotalMilliseconds;

	    totalTime += tAfter - tBefore;

	}

	System.Console.WriteLine ("Elapsed time = "+ totalTime);
    }

    public static int Main (string[] args) {
	TestMain instance;

	try {
	    instance = new TestMain ();
	    instance.test2();
	} catch (Exception e) {
	    Console.WriteLine (e);
	    return -1;
	}
	// Exit code 0 means the test ran without throwing.
	return 0;
    }

}
