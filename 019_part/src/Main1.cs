/*
 * Times method removal on TestBed: the first loop adds testLimit methods taken from Holder, and
 * the second loop looks each one up and removes it. Only the removal calls are timed, and their
 * durations are summed. Main returns 0 on success or -1 on an exception.
 */
using System;
using System.Reflection;


public class Main1
{


	public static int testLimit = 2500;

	public void test8()
	{
		Console.WriteLine("Begin method test 8: Deleting methods that were added to a class");

		TestBed t1 = new TestBed();
		double timeRemoveMethod, before, after;
		MethodInfo m = null;
		object[] paramSet1 = new object[]{3};

		//////////////
		//setup
		for(int i = 0; i<testLimit; i++)
		{
			// Holder needs public methods named met0 through met2499; if one is missing, GetMethod
			// gives null.
			m = typeof(Holder).GetMethod("met"+i);
			NativeStructural.addMethod(typeof(TestBed), m);
		}

		timeRemoveMethod = 0;
		//////////////
		//get objects
		for(int i = 0; i<testLimit; i++)
		{
			m = typeof(Holder).GetMethod("met"+i);
			// The method's ToString signature is the key for this lookup and for the removal
			// below.
			m = ((MethodWrap)NativeStructural.getMethod(typeof(TestBed), m.ToString())).mInfo;

			///////////////
			//Begin timing
			before = DateTime.Now.TimeOfDay.TotalMilliseconds;



            NativeStructural.removeMethod(typeof(TestBed), m.ToString());



			////////////////
			//End timing
			after = DateTime.Now.TimeOfDay.TotalMilliseconds;
			// Only the removeMethod call falls between the two readings, so setup and lookup time
			// stay out of the total.
			timeRemoveMethod +=(after-before);
		}


		Console.WriteLine("Elapsed time = " + timeRemoveMethod);
	}


	public static int Main(string[] args)
	{
		Main1 p = new Main1();
		try
		 {   
			p.test8();
	

		  }
		catch(Exception e)
		  {
				
				// Any exception stops the run, prints the error and returns -1.
				Console.WriteLine(e);
				return -1;
		  }
		return 0;
	}

}
