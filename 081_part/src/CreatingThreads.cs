using System;
using System.Threading;

public class CreatingThreads
{
    public static DoNothing h = new DoNothing();

    private static int Main(string[] args)
    {
        Console.WriteLine("\n\nRunning thread test...");

        // Construct a ThreadStart delegate for the thread proc.
        ThreadStart myThreadDelegate = new ThreadStart(ThreadProc);

        ThreadStart myThreadDelegate2 = new ThreadStart(ThreadProc2);

        // Construct the thread using the constructor with the ThreadStart delegate.
        Thread myThread = new Thread(myThreadDelegate);
        Thread myThread2 = new Thread(myThreadDelegate2);

        try
        {
            Console.WriteLine("Creating threads...");
            myThread.Start(); // Run the thread
            myThread2.Start();

            Console.WriteLine("Waiting for threads to finish...");
            myThread.Join(); // Wait for the thread to end
            // Both joins must finish first so that the removal has happened before the check
            // below.
            myThread2.Join();

            // test
            try
            {
                // The method is gone by now, so this call is expected to throw; a normal return
                // reaches the failure path.
                h.write();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Console.WriteLine("GOOD, we couldn't access to the deleted method.");
                return(0);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            Console.WriteLine("WRONG, an error ocurred during thread start and execution.");
            return(-1);
        }

        Console.WriteLine("WRONG, the deleted method could be invoked.");
        return(-1);
    }

    // Entry point for the worker thread.
    protected static void ThreadProc()
    {
        Console.WriteLine("Starting first thread...");
        try
        {
            h.write();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            Console.WriteLine("WRONG, the first thread crashed.");
            // Rethrowing on a worker thread leaves the exception unhandled, which ends the whole
            // process.
            throw;
        }

        Console.WriteLine("GOOD, the first thread finished");
        // Set only after write returned normally, which releases the second thread's wait loop.
        DoNothing.end = 1;
    }

    protected static void ThreadProc2()
    {
        Console.WriteLine("Starting second thread...");
        int i = 0;
        try
        {
            // A short delay, meant to let the first thread enter write before it is deleted.
            for (; i < 1000; ++i) ;

            // delete the Method

            System.Reflection.MethodInfo mi = typeof(DoNothing).GetMethod("write");

            // Removes write while the first thread may still be inside it; the method is
            // identified by its MethodInfo signature string.
            System.Reflection.NativeStructural.removeMethod(typeof(DoNothing), mi.ToString());

            // end test

            do
            {
            } while (DoNothing.end != 1);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            Console.WriteLine("WRONG, the second thread crashed.");
            // As in the first thread, the rethrow ends the process.
            throw;
        }
        Console.WriteLine("GOOD, the second thread finished");

    }
} // end of CreatingThreads
