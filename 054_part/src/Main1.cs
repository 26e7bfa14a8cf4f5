/*
 * Sums the milliseconds spent in NativeStructural.invoke across calls to Holder methods met0
 * through met2499, each given the single argument 3, then prints the total.
 */
using System;
using System.Reflection;

public class Main1 {
    public static int testLimit = 2500;
    public void test4() {
	Console.WriteLine("Begin method test 4: Invoking existing coded methods");
	Holder holder = new Holder();	
	double duration = 0;
	double start = 0;
	double end = 0;

	MethodInfo metMethod;
	object[] codedArgs = {3};
	int i;	
	
	for (i = 0; i < testLimit; i++) {			
            // If Holder has no public method with this name, GetMethod returns null and the
            // GetParameters call throws, so Main's catch prints the exception and returns -1.
            metMethod = typeof(Holder).GetMethod("met" + i);
            start = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.invoke(holder, metMethod, metMethod.GetParameters(), codedArgs);
	    end = DateTime.Now.TimeOfDay.TotalMilliseconds;
	    duration += (end - start);
	}
	Console.WriteLine("Elapsed time = " + duration);
    }
    
    public static int Main(string[] args) {
	Main1 main1 = new Main1();
	try {
	    main1.test4();
	} catch (Exception e) {
	    Console.WriteLine(e);
	    return -1;
	}
	return 0;
    }
}
