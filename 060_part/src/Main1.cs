using System;
using System.Reflection;

/// <summary>
/// Benchmark class: adds testLimit methods from Holder to one TestBed, then times each removal.
/// </summary>
public class Main1 
{

    /* Test deleting methods that were added to an object*/
    public void test7()
    {

        System.Console.WriteLine("Begin method test 7: Deleting methods that were added to an object");
        // Make a TestBed
        TestBed newObj = new TestBed();

        double elapsedTime = 0.0;
        // Times come from time of day, so a removal that spans midnight gives a large negative
        // difference and reduces the total.
        double end = 0.0;
        double start = 0.0;

        // Reused in both loops; the second loop overwrites it with the added method's MethodInfo
        // before removal.
        MethodInfo myMethod = null;

        object[] par;
       
        // add args to methods with parameters
        par = new object[] { 3 };

        // Add <testLimit> methods to newObj
        for (int i = 0; i < testLimit; i++)
        {
            
            // Get class Holder which declares methods
            // Get met0 from Holder
            myMethod = typeof(Holder).GetMethod("met" + i);
            // Add met0 to object
            NativeStructural.addMethod(newObj, myMethod);
        }
        

        
        // Get the MethodInfo from the added method using a MethodWrap from getMethod

        for (int i = 0; i < testLimit; i++)
        {

            // Get met0 from Holder
            myMethod = typeof(Holder).GetMethod("met" + i);
            
            // Use met0 to get the MethodInfo from the Object's added met0
            myMethod = ((MethodWrap)NativeStructural.getMethod(newObj, myMethod.ToString())).mInfo;
            
            // Start timing...
            start = DateTime.Now.TimeOfDay.TotalMilliseconds;
            
            // Delete met0
            NativeStructural.removeMethod(newObj, myMethod.ToString());
            
            // End timing
            end = DateTime.Now.TimeOfDay.TotalMilliseconds;
            
            // Add the test times together
            elapsedTime += (end - start);

        }

        System.Console.WriteLine("Elapsed time = " + elapsedTime);
    }
    /// <summary>
    /// Also bounds the "met" + i names, so Holder must declare met0 up to met2499 or GetMethod
    /// returns null.
    /// </summary>
    public static int testLimit = 2500;

	/// <summary>
	/// Returns 0 on success; any exception from the test is printed and gives -1.
	/// </summary>
	public static int Main(String[] args) {
		Main1 main1 = new Main1();
		try {
		  main1.test7();
		} catch (Exception e) {
		  Console.WriteLine(e);
		  return -1;
		}
		return 0;
	}
}
