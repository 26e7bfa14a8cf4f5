/*
 * Times filling a Hashtable with n hexadecimal string keys and probing it, then prints and returns
 * the elapsed milliseconds; Main runs it once with n of 10000.
 */
using System;

class BenchmarkCSharp
{
    public object startTime, stopTime, elapsedTime;
 
    static void Main(string[] args)
    {    
        int hashsize = 10;

        BenchmarkCSharp benchhash = new BenchmarkCSharp();
        object htimems = benchhash.hashtest(hashsize*1000);

        System.Console.WriteLine("Total C# benchmark time: " + htimems + " ms");

        Console.WriteLine("End C# benchmark");
    }

    public object hashtest(int n)
    {   startTime = DateTime.Now;
        object result;

        System.Collections.Hashtable h = new System.Collections.Hashtable();

        int numcheck = 0;
        // Clamps n to at least 1.
        if(n < 1){
            n = 1;
        }

        for (int i = 1; i <= n; ++i)
        {h.Add(i.ToString("x"), i);}

        // Probes use decimal text while keys are hex, so numcheck counts only decimal strings
        // matching a stored key, e.g. "10" matches 16's key.
        for (int i = n; i > 0; --i)
        if (h.ContainsKey(i.ToString()))
            ++numcheck;

        stopTime = DateTime.Now;
        elapsedTime = ((DateTime)stopTime).Subtract((DateTime)startTime);
        result = ((TimeSpan)elapsedTime).TotalMilliseconds;
        
        Console.WriteLine("HashMap elapsed time: " + result + " ms - " + numcheck);
        return result;
    }
}
