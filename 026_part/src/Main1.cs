using System;

public class Main1 {

	public static int testLimit = 2500;

	// Used to see if you can invoke methods that were added to an object
	public void test3() {
		Console.WriteLine("Begin method test 3: Invoking methods that were added to an object");
		// Add every method from Holder in this app to TestBed
		TestBed a = new TestBed();
		double start = 0, stop = 0, timeSpan = 0;


		// Every added method is called with this single argument.
		object[] args = {3};

		System.Reflection.MethodInfo mi;

		for (int i = 0; i < testLimit; i++) {
			// Holder must define met0 through met(testLimit-1); a missing one gives null.
			mi = typeof(Holder).GetMethod("met" + i);

			// Add method to Testbed object
			System.Reflection.NativeStructural.addMethod(a, mi);

			// Get MethodInfo so you can invoke this method
			mi = ((System.Reflection.MethodWrap)System.Reflection.NativeStructural.getMethod(a, mi.ToString())).mInfo;

			// Only the invoke call is timed; adding and looking up the method stay outside the
			// interval. Time of day wraps at midnight, so a call spanning it yields a negative
			// span.
			start = DateTime.Now.TimeOfDay.TotalMilliseconds;
			System.Reflection.NativeStructural.invoke(a, mi, mi.GetParameters(), args);
			stop = DateTime.Now.TimeOfDay.TotalMilliseconds;
			timeSpan += stop-start;
		}
		Console.WriteLine("Elapsed time = " + timeSpan);
	}


	public static int Main(String[] args) {
		Main1 b = new Main1();
		try {
			b.test3();
		}
		catch (Exception e) {
			Console.WriteLine(e);
			return -1;
		}
		return 0;
	}
}
