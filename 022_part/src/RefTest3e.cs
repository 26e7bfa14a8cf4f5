using System;
using System.Runtime.CompilerServices;

// test non-existent attribute retrieval - should throw exceptions

// TestBed class - dummy just to prevent a NullReferenceException 
public class TestBed {
}

// just for structure
public class Point
{
    public int x;
    public int y;

    public int getX() { return x; }
    public void setX(int nX) { x = nX; }
    public int getY() { return y; }
    public void setY(int nY) { y = nY; }
}

// class for testing
public class TestMain {
    public const int testLimit = 10000;
    public void test5() {
	Console.WriteLine("Begin test 3e: Accesing non-existing attributes from an object");
	// call on a TestBed objetc
	TestBed tb = new TestBed();

	// Wall-clock time of day wraps at midnight, so a run crossing it yields a negative elapsed
	// value.
	double start = DateTime.Now.TimeOfDay.TotalMilliseconds;
	
	for (int i = 0; i < testLimit ; i++) {
		// create a structural reference attempting to retrieve a field that doesn't exists
		// such a field depends on the cycle count
		// this should be a rather large amount of work
		// (although Structural Reference constructor doesn't
		// really do A whole, whole lot)
	      try {
		  // Each name differs per iteration, so no lookup can reuse a previous result; the empty
		  // catch swallows the expected failure.
		  System.Reflection.NativeStructural.getField(tb, "DNEatt" + i);
	      } catch (Exception) {
	      }
	}

	double end = DateTime.Now.TimeOfDay.TotalMilliseconds;
	Console.WriteLine("Elapsed time = " + (end - start));
    }	 
		
    public static int Main (string[] args) {
	TestMain tm = new TestMain();
		try {
			// Any exception escaping the timed loop is printed and mapped to exit code -1; success
			// returns 0.
			tm.test5();
		} catch(Exception e) {
			Console.WriteLine(e);
			return -1;
		}
		return 0;
    }
}
