/*
 * Measures how long it takes to remove methods attached to TestBed at runtime. It first copies
 * testLimit methods named met0, met1 and so on from Holder onto TestBed, then fetches each back
 * from TestBed and removes it, summing only removal time. Main returns -1 when an exception
 * escapes and 0 otherwise.
 */
using System.Reflection;

public class Main1
{
	/// <summary>
	/// Holder is expected to declare methods met0 through met2499.
	/// </summary>
	public static int testLimit = 2500;
	
  	public void test11()
	{
		System.Console.WriteLine("Begin method test 11: Deleting methods that were added to a class");
		TestBed bed = new TestBed();
		double endTime = 0;
		double startTime = 0;
		double totalTime = 0;
		MethodInfo m = null;

		object [] param = new object [] { 3 };

		int i;
		for (i=0; i<testLimit; i++)
		{
			m = typeof (Holder).GetMethod ("met" + i);
			NativeStructural.addMethod (typeof (TestBed), m);
		}

		int j;
		for (j=0; j<testLimit; j++)
		{
			m = typeof (Holder).GetMethod("met" + j);
			// The Holder signature string is used to find the matching method on TestBed, and that
			// one's signature drives the removal.
			m = ((MethodWrap) NativeStructural.getMethod(typeof(TestBed),m.ToString())).mInfo;

			// Only the removeMethod call falls between the timestamps, so the lookups are left out
			// of the total.
			startTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
			NativeStructural.removeMethod(typeof(TestBed),m.ToString());			
		
			endTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
			totalTime = totalTime + (endTime - startTime);
		}

		System.Console.WriteLine ("Elapsed time = " + totalTime);
	}
	
	public static int Main(string[] args)
	{
		Main1 main1 = new Main1();
		try
		{
			main1.test11();
		}
		catch (System.Exception e)
		{
			System.Console.WriteLine (e);
			return -1;
		}
		return 0;
	}

}
