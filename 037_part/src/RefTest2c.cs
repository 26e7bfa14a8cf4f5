/*
 * Measures how long it takes to remove fields from a class at run time. test3 adds testLimit int
 * fields named att0 to att9999 to TestBed through NativeStructural, then removes them in the same
 * order, timing only the removals. Main prints any exception and returns -1, otherwise 0.
 */
using System;
using System.Reflection.Emit;
using System.Linq;
public class TestBed {

}

public class Point {
    public int x;
    public int y;

    public int getX(){
        return x;
    }

    public void setX(int nX){
         x = nX;
    }

    public int getY()
    {
        return y;
    }

    public void setY(int nY)
    {
        y = nY;
    }
}

public class TestMain {
    
    public const int testLimit = 10000;

    public void test3()
    {
        Console.WriteLine("Begin test 2c: Deleting int attributes from a class");
        TestBed tester = new TestBed();
        RuntimeStructuralFieldInfo candidateAtt;
        for (int i = 0; i < testLimit; ++i)
        {
            candidateAtt = new RuntimeStructuralFieldInfo("att" + i, typeof(Int32), 0);
            NativeStructural.addField(typeof(TestBed), candidateAtt);
        }
        Console.WriteLine("Begin delete test now");

        double start = 0.0;
        double end = 0.0;
        double totalTime = 0.0;
        for(int i = 0; i < testLimit; ++i)
        {
            // Each removal is timed on its own and the times are summed, so the loop's own work is
            // not counted.
            start = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.removeField(typeof(TestBed), "att"+i);
             end = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
             totalTime += (end - start);
        }

        Console.WriteLine("Elapsed time = " + totalTime);

    }

    public static int Main(string[] args)
    {
        TestMain tester = new TestMain();
        try
        {
            tester.test3();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            return -1;
        }
        return 0;
    }
}
