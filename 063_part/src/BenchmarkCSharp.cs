/*
 * Times a loop of calls that each run HiFunction under a catch-all handler, then prints and
 * returns the elapsed milliseconds with the Hi and Lo counts. BlowUp chooses its exception type by
 * the parity of n, and LoException and HiException are empty subclasses that differ only in type.
 */
using System;

partial class BenchmarkCSharp
{
    // for timing
    public object startTime;
    public object stopTime;
    public object elapsedTime;
    // additional information
    public int Lo;
    public int Hi;

    static void Main(string[] args)
    {
        // print a timestamp
        System.Console.WriteLine("Start C# benchmark");

        // construct an instance
        BenchmarkCSharp bm = new BenchmarkCSharp();
        // loop "len" times
        int len = 10;
        // go
        object result = bm.except(len * 10000);
        // print results
        // Prints the elapsed milliseconds that except also printed with the counters.
        System.Console.WriteLine("Total C# benchmark time: " + result
            + " ms");
        // print a timestamp
        System.Console.WriteLine("End C# benchmark");
    }

    public object except(int n)
    {
        // The times are stored boxed in object fields, and the casts below unbox them back to
        // DateTime and TimeSpan.
        this.startTime = System.DateTime.Now;
        // Counts down, so n = 3 gives calls with 3, 2 and 1, and n = 0 makes no calls.
        for (; n != 0; n--)
        {
            SomeFunction(n);
        }
        this.stopTime = System.DateTime.Now;
        object retval;
        this.elapsedTime =
            ((System.DateTime)this.stopTime).Subtract(
               (System.DateTime)this.startTime);
        // TotalMilliseconds is a double that is boxed into retval, so Main prints it as a plain
        // number such as 1234.5.
        retval =
            ((System.TimeSpan)this.elapsedTime).TotalMilliseconds;
        System.Console.WriteLine("Exception elapsed time: " + retval
                   + " ms - Exceptions: HI="
                   + this.Hi.ToString()
                   + " / LO=" + this.Lo.ToString());
        return retval;
    }

    public void SomeFunction(int n)
    {
        try
        {
            this.HiFunction(n);
        }
        catch (System.Exception e)
        {
             // notice, we should NEVER see this error!!
            System.Console.WriteLine("We shouldn't get here: "
                      + e.Message);
        }
    }

    public void BlowUp(int n)
    {
        // An even n such as 4 throws LoException, and an odd n such as 5 throws HiException, so
        // every call throws.
        if ((n & 1) == 0)
        {
            throw new LoException();
        }
        throw new HiException();
    }

    class LoException : System.Exception
    {
    }
    class HiException : System.Exception
    {
    }
}
