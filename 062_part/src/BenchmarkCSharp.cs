/*
 * Times appending "hello" N times to a StringBuilder, prints the elapsed milliseconds and final
 * length, and returns the milliseconds boxed; Main runs this once.
 */
using System;
using System.Text;

class BenchmarkCSharp
{
    public object startTime;
    public object stopTime;
    public object elapsedTime;


    static void Main(string[] args)
    {
        System.Console.WriteLine("Start C# benchmark");
        BenchmarkCSharp bc = new BenchmarkCSharp();
        int factor = 10;
         // With factor 10, N is 1,000,000, so the builder ends at 5,000,000 characters.
         object msecs = bc.sc(factor * 100000);
        System.Console.WriteLine("Total C# benchmark time: " + msecs + " ms");
        System.Console.WriteLine("End C# benchmark");
    }

    public object sc(int N)
    {
        startTime = System.DateTime.Now;
        // N below 1 is raised to 1, so at least one append is timed.
        if (N<1) N = 1;
        // Reserving 8 characters per append covers the 5 that "hello" needs.
        StringBuilder sb = new StringBuilder(N * 8);
        for (int i = 0; i < N; i++)
        {
            sb.Append("hello");
        }
        stopTime = System.DateTime.Now;
        // The fields hold boxed values, so they are cast back before subtracting.
        elapsedTime = ((DateTime)stopTime).Subtract((DateTime)startTime);
        object elap = ((TimeSpan)elapsedTime).TotalMilliseconds;
        System.Console.WriteLine("String Concat. (fixed) elapsed time: " + elap + " ms - " + sb.Length);

        return elap;
    }
}
