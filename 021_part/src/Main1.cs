/*
 * Times how NativeStructural.addMethod adds Holder's methods met0 onward to TestBed and prints the
 * summed milliseconds; Main returns -1 if any exception escapes, else 0.
 */
using System;
using System.Reflection;

// DESCRIPTION: Testing the Structural Reflection feature addMethod()

// METHOD TESTED: addMethod()
// TEST SCENARIO: Adding static method


public class Main1{
	public static int testLimit = 2500;

	public void test9(){
		Console.WriteLine("Begin method test 9: Adding static methods to a class");
		TestBed tb = new TestBed();
		double elapsedTime = 0.0;
		double t1 = 0.0;
		double t2 = 0.0;
		// With testLimit at 2500, this looks up met0 through met2499.
		for(int i=0; i<Main1.testLimit; i++){
			MethodInfo m1 = typeof(Holder).GetMethod("met"+i);
			// Only the addMethod call falls between the two timestamps, so the reflection lookup
			// above is not timed.
			t1 = DateTime.Now.TimeOfDay.TotalMilliseconds;
			NativeStructural.addMethod(typeof(TestBed), m1);
			t2 = DateTime.Now.TimeOfDay.TotalMilliseconds;
			elapsedTime += (t2 - t1);	
		}
		Console.WriteLine("Elapsed time = "+elapsedTime);
	}

	public static int Main(string[] args){
		Main1 m1 = new Main1();
		try{
			m1.test9();
		}
		catch(Exception e){
			Console.WriteLine(e);
			return -1;
		}
		return 0;
	}
}
