/*
 * Times NativeStructural.addMethod as it attaches testLimit methods, found by name on Holder, to
 * one TestBed, then prints the summed milliseconds. Main returns -1 after printing any exception,
 * else 0.
 */
using System;
using System.Reflection;

public class Main1
{
	public static int testLimit = 2500;

	public void test1()
	{
		Console.WriteLine("Begin method test 1: Adding methods to an object");
		TestBed tb = new TestBed();
		double addMethodElapsedTimeInMilliseconds = 0.0;
		double beginTime = 0.0;
		double endTime = 0.0;
		MethodInfo mi1;
		Object[] args;
		args = new Object[]{7};
		for (int j=0; j<testLimit; j++)
		{
			// Names run from met0 to met2499 when testLimit is 2500.
			mi1 = typeof(Holder).GetMethod("met"+j);
			beginTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
			NativeStructural.addMethod(tb, mi1);
			endTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
			// Only the addMethod call falls between the two readings, so the method lookup is not
			// counted.
			addMethodElapsedTimeInMilliseconds = addMethodElapsedTimeInMilliseconds + endTime - beginTime;
		}
		Console.WriteLine("Elapsed time = " + addMethodElapsedTimeInMilliseconds);
	} // end of test1

	public static int Main(String[] args)
	{
		Main1 m = new Main1();
		try
		{
			m.test1();
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			return -1;
		}
		return 0;
	} // end of Main
} // end of Class Main1
