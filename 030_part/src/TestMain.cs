/*
 * Times testLimit calls to NativeStructural.getField on TestBed, using the field names att0
 * through att9999, and prints the elapsed milliseconds. Main returns 0 on success, or -1 after
 * printing any exception.
 */
using System;

public class TestMain
{
	public const int testLimit = 10000;
	
	public void test2()
	{
		Console.WriteLine("Begin test 3b: Accesing attributes (present at compile time) from a class");
		TestBed tester = new TestBed();
		double start = DateTime.Now.TimeOfDay.TotalMilliseconds;
		for(int i = 0; i < testLimit; i++)
		{
			// The returned value is discarded, so only the call time is measured.
			NativeStructural.getField(typeof(TestBed), "att" + i);
		}
		double end = DateTime.Now.TimeOfDay.TotalMilliseconds;
		Console.WriteLine("Elapsed time = " + (end - start));
	}
	
	public static int Main(String[] args)
	{
		TestMain ctx = new TestMain();
		try
		{
			ctx.test2();
		}
		catch(Exception e)
		{
			Console.WriteLine(e);
			return -1;
		}
		
		
		return 0;
	}
}
