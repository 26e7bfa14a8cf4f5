/*
 * Times adding an int field to TestBed at runtime and then reading it from an instance, repeated
 * testLimit times with a new name each pass. Main runs the test, prints any exception and returns
 * -1, otherwise 0.
 */
using System;

public class Point {
	public int x;
	public int y;

	public int getX() {
		return x;
	}
	public void setX(int nX) {
		x=nX;
	}

	public int getY() {
		return y;
	}
	public void setY(int nY) {
		y=nY;
	}

	override public String ToString() {
		return "("+x+","+y+")";
	}
}

public class TestMain {

	public const int testLimit=10000;

	public void test3Acc() {
		Console.WriteLine("Begin test 1d: Adding int attributes to a class  (accesing them)");
		TestBed tb = new TestBed();
		RuntimeStructuralFieldInfo newAtt;
		String attName;
		double a=0;
		double b=0;
		double time=0;
		for(int i=0;i<testLimit;i++) {
			attName="att"+i;
			newAtt = new RuntimeStructuralFieldInfo(attName, typeof(int), 5);

			// Only the add and the read fall inside this interval, so building the field
			// description is not counted.
			a=DateTime.Now.TimeOfDay.TotalMilliseconds;

			NativeStructural.addField(typeof(TestBed), newAtt);
			NativeStructural.getField(tb,attName);

			b=DateTime.Now.TimeOfDay.TotalMilliseconds;

			// Millisecond differences are summed over all passes, giving the total printed below.
			time += (b-a);
		}
		Console.WriteLine("Elapsed time = "+time);

	}

	public static int Main(String[] args) {
		TestMain tm = new TestMain();
		try {
			tm.test3Acc();
		}
		catch(Exception ex) {
			Console.WriteLine(ex);
			return -1;
		}
		return 0;
	}
}
