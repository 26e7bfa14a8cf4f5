/*
 * Times the run-time removal of fields att0 through att9999 from TestBed, one call per field, and
 * prints the summed time. Main returns -1 after printing any exception, else 0.
 */
using System;

public class Point {
	public int x;
	public int y;
	public int getX() {
		return this.x;
	}
	public void setX(int nX) {
		this.x = nX;
	}
	public int getY() {
		return this.y;
	}
	public void setY(int nY) {
		this.y = nY;
	}

}

public class TestMain  {

	// Delete test
	
	public const int testLimit = 10000;
	
	public void test3()
	{
		Console.WriteLine("Begin test 2g: Deleting int attributes (present at compile time) from a class");
		TestBed b = new TestBed();
		
		Console.WriteLine("Begin delete test now");
		double delete1, delete2, totalDelete = 0;
		
		// Each pass removes the field named att plus the counter, so ctr 42 removes att42. Only
		// that call sits between the two clock readings.
		for (int ctr=0; ctr<testLimit; ctr++)
		{
			delete1 = DateTime.Now.TimeOfDay.TotalMilliseconds;
			System.Reflection.NativeStructural.removeField(typeof(TestBed), string.Concat("att", ctr));
			delete2 = DateTime.Now.TimeOfDay.TotalMilliseconds;
			totalDelete += delete2 - delete1;
		}
		
		// The total is in milliseconds from time-of-day readings.
		Console.WriteLine(string.Concat("Elapsed time = ", totalDelete));
	}
					
	public static int Main(String[] args) {
		TestMain t = new TestMain();
		try
		{
			t.test3();
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			return -1;
		}
		return 0;
	}
	
}
