/*
 * Times four loops (writing an instance field, writing a static field, calling an instance method
 * and calling a static method) over the same doubling sequence of loop lengths, and prints each
 * elapsed time in milliseconds, separated by semicolons. Main builds one instance for the two
 * instance tests. Only testField stores its total iteration count in countSize, which Main prints
 * afterwards along with both size constants. Main returns 0 on success, or prints the exception
 * and returns -1 if any test throws.
 */
using System;

class TestStatic
{
    public const int INITSIZE=10000;
    public const int MAXSIZE=100000000;
    public static int countSize=0;
    int    field;

    static int    staticField;




    double testField ()
    {
        int i=0;
        int j=0;
        int k=0;
        double start=0.0;
        double end=0.0;

        // Elapsed time is the time of day in milliseconds read before and after the loops, and the
        // difference is returned.
        start=  System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        // k takes the values 10000, 20000, … 81920000 (14 passes, since 163840000 reaches
        // MAXSIZE), so the inner loop runs 10000×16383 = 163,830,000 times, within int range.
        for (k=INITSIZE; k<MAXSIZE; k*=2)
        {
            for (j=0;j<k;++j)
            {
                field=j;
                i++;
            };
        };
        end=  System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        // countSize is set only here, so Main must call testField before printing it.
        countSize=i;
        return (end-start);
    }

    static double testStaticField ()
    {
        int i=0;
        int k=0;
        double start=0.0;
        double end=0.0;

        start= System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        // Uses the same doubling sequence as testField, so all four timings cover equal iteration
        // counts.
        for (k=INITSIZE; k<MAXSIZE; k*=2)
            for (i=0;i<k;++i)
              staticField=i;

        end= System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        return (end-start);
    }

    void method(int val)
    {
        int i=val;
    }


    double testMethod ()
    {
        int i=0;
        int k=0;
        double start=0.0;
        double end=0.0;

        start=  System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (k=INITSIZE; k<MAXSIZE; k*=2)
            for (i=0;i<k;++i)
                method(i);

        end=    System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        return (end-start);
    }

    static void staticMethod(int val)
    {
        int i=val;
    }


    static double testStaticMethod ()
    {
        int i=0;
        int k=0;
        double start=0.0;
        double end=0.0;

        start= System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (k=INITSIZE; k<MAXSIZE; k*=2)
            for (i=0;i<k;++i)
                staticMethod(i);

        end= System.DateTime.Now.TimeOfDay.TotalMilliseconds;
        return (end-start);
    }


    public static int Main (string[] args)
    {
        Console.WriteLine("\n\nRunning machine-break test.");

        try
        {
        TestStatic ts = new TestStatic();


        // testField runs first, which fills countSize before it is printed below.
        Console.Write(ts.testField()+";");
        Console.Write(testStaticField()+";");
        Console.Write(ts.testMethod   ()+";");
        Console.WriteLine(          testStaticMethod());
        Console.WriteLine("Cont = "+countSize+
                          ", MAXSIZE = "+MAXSIZE+
                          ", INITSIZE = "+INITSIZE);

        } catch (Exception e)
        {
            Console.WriteLine(e);
            Console.WriteLine("WRONG: A exception was produced "+
                              "when running machine-break test");
            // A nonzero exit code signals that a test threw.
            return -1;
        }
        Console.WriteLine("GOOD: Machine-break test was "+
                          "successfully completed");
        return 0;
    }

}
