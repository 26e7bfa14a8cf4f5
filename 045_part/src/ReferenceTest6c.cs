/*
 * Times 10000 by-name field lookups on TestBed and prints the elapsed milliseconds; Main prints
 * any exception and returns -1, otherwise 0.
 */
using System;

public class Point {
	public int x;
	public int y;

	public int getX() {
		return x;
	}
	
	public void setX(int nX) {
		x = nX;
	}
	
	public int getY() {
		return y;
	}
	
	public void setY(int nY) {
		y = nY;
	}
}

public class  TestMain {
	public const int testLimit = 10000;
	
	public void test6c() {
		Console.WriteLine("Begin test 6c: Accesing static attributes from a class (coded)");
		TestBed j = new TestBed();
		double t = DateTime.Now.TimeOfDay.TotalMilliseconds;
		int i = 0; 
		while(i < testLimit) {
			// Each pass looks up one field name, att0 through att9999, and discards the result, so
			// only the lookup cost is timed.
			System.Reflection.NativeStructural.getField(typeof(TestBed), "att"+i);
			i++;
		}
		double t1 = DateTime.Now.TimeOfDay.TotalMilliseconds;
		Console.WriteLine("Elapsed time = " + (t1 - t));
	}
	
	public static int Main(string[] args) {
		TestMain t = new TestMain();
		try	{
			t.test6c();
		} catch(Exception e) {
			System.Console.WriteLine(e);
			return -1;
		}
		return 0;
	}
}
