/// <summary>
/// Runs two threads against the shared DoNothing instance h. The first calls h.write twice,
/// printing dots, then sets DoNothing.end to 1. The second counts to 1000, passes h and the
/// MethodInfo of Methods.write to NativeStructural.alterMethod, then spins until end is 1. Main
/// starts both threads, joins them, and returns 0, or -1 if an exception reaches its catch.
/// </summary>
public class Methods { 
    public void write() {
	for (int i = 0; i<10000; i++)
 	    System.Console.Write('+');
    }
}
public class DoNothing { 
    // Volatile: the second thread spins on it, and must see the first thread's write.
    public static volatile int end=0;
    public void write() {
	for (int i = 0; i<10000; i++)
 	    System.Console.Write('.');
    }
}

public class CreatingThreads
{
    /// <summary>
    /// Both thread procs use this one instance, so the alteration in ThreadProc2 applies to the
    /// object ThreadProc is writing through.
    /// </summary>
    public static DoNothing h=new DoNothing();
    
    private static int Main(string[] args)
    {
	System.Console.WriteLine("\n\nRunning thread test...");
	
	// Use delegates in C#
	System.Threading.Thread firstt = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
	System.Threading.Thread secondt = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc2));

	try {
	    System.Console.WriteLine("Creating threads...");
	    firstt.Start();
	    secondt.Start();
	    System.Console.WriteLine("Waiting for threads to finish...");
	    // The second thread cannot finish until the first has set end, so it is joined second.
	    firstt.Join(); 
	    secondt.Join();
	    
	}
	catch (System.Exception e) {
	    System.Console.WriteLine(e);
	    System.Console.WriteLine("WRONG, an error ocurred during thread start and execution.");
	    return -1;
	}
	
	System.Console.WriteLine("GOOD, we could access to the modified method.");
	return 0;
    }

    protected static void ThreadProc() {
	System.Console.WriteLine("Starting first thread...");
	try {

	    h.write();
	    h.write();
	} catch (System.Exception e) {
	    System.Console.WriteLine(e);
	    System.Console.WriteLine("WRONG, the first thread crashed.");
	    throw;
	}
	System.Console.WriteLine("GOOD, the first thread finished");
	// This is set only after both write calls return, and it releases the spin loop in
	// ThreadProc2.
	DoNothing.end=1;
    }

    protected static void ThreadProc2() {
	System.Console.WriteLine("Starting second thread...");
	int i=0;
	try {
	    // This loop counts to 1000 and has no other effect before the alteration.
	    while (i<1000) {
		i++;
	    }
	    // Obtain the required metadata from the Methods type
	    System.Reflection.MethodInfo info = typeof(Methods).GetMethod("write");
	    // Alter method "write" implementation to "Methods.write"	    
	    System.Reflection.NativeStructural.alterMethod(h,info);
	    // The loop exits only once ThreadProc sets end to 1.
	    do {
	    } while (DoNothing.end!=1) ;

	} catch (System.Exception e) {
	    System.Console.WriteLine(e);
	    System.Console.WriteLine("WRONG, the second thread crashed.");
	    throw;
	}
	System.Console.WriteLine("GOOD, the second thread finished");
    }
}
