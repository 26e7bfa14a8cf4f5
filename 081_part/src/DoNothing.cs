using System;

public class DoNothing
{
    public void write()
    {
        for (int i = 0; i < 10000; ++i) Console.Write('.');
    }
    /// <summary>
    /// Set to 1 by the first thread once write returns; the second thread waits on it, so it is
    /// volatile.
    /// </summary>
    public static volatile int end = 0;
}
