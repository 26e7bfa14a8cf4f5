/*
 * Adds Holder's methods met0 to met2499 to TestBed one at a time and prints the total time spent
 * adding them; Main returns 0, or -1 after printing any exception.
 */
using System;
using System.Reflection;

public class Main1
{
	public static int testLimit = 2500;	// Number of methods we're going to add

	public void test2() {
        Console.WriteLine("Begin method test 2: Adding methods to a class");
        TestBed aInstance = new TestBed();
		double elapsedTime = 0;
		double startTime = 0;
		double endTime = 0;

        for (int i=0; i<testLimit; i++)
        {
            MethodInfo method = typeof(Holder).GetMethod("met"+i);
            // Only the addMethod call falls between the two timestamps, so the GetMethod lookup is
            // not counted.
            startTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            System.Reflection.NativeStructural.addMethod(typeof(TestBed), method);
            endTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
			elapsedTime += endTime - startTime;
        }	
		Console.WriteLine("Elapsed time = " + elapsedTime);

    }

	public static int Main(string[] args)
	{
		Main1 mr = new Main1();
		try
		{
			mr.test2();
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			// Exit code -1 marks failure.
			return -1;
		}
		return 0;
	}
}
