/*
 * Times how long it takes to add static int fields to an empty class at runtime and read each one
 * back through NativeStructural, then prints the total in milliseconds. Main runs test5b, prints
 * any exception and returns -1, or returns 0 on success. Point holds two public ints with get and
 * set accessors.
 */
using System;
using System.Reflection;

/// <summary>
/// Starts with no fields; test5b adds them at runtime.
/// </summary>
public class TestBed {
    
}

public class Point {
    public int x;
    public int y;

    public int getX() {
        return x;
    }

    public void setX(int nX) {
        x = nX;
    }

    public int getY() {
        return y;
    }

    public void setY(int nY) {
        y = nY;
    }

    public override string ToString() {

        return "(" + x + "," + y + ")";
    }

}

public class TestMain 
{
    
    /// <summary>
    /// Number of fields added and read, one per loop pass.
    /// </summary>
    public const int testLimit = 10000;



    public void test5b() {
        System.Console.WriteLine("Begin test 5b: Adding static int attributes to a class  (accesing them)");
        TestBed t = new TestBed();
		  
        RuntimeStructuralFieldInfo fi;
        String fName;
        double startTime = 0;
        double stopTime = 0;
        double elapTime = 0;
		  
        // Each pass uses a new name, so no field is added twice. Only the add and the read are
        // timed, and elapTime sums the time of each pass.
        for (int i=0; i<testLimit; i++) {
			    
            fName = "att" + i;  // will be string att0 .. attN where N=num of attribs added
            fi = new RuntimeStructuralFieldInfo(fName, typeof(int), 5, FieldAttributes.Static);
            startTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
			  
            // add attribute 
            NativeStructural.addField(typeof(TestBed), fi);
			  
            // access attribute
            NativeStructural.getField(t, fName);

            stopTime  = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            elapTime+= stopTime - startTime;
        }
        System.Console.WriteLine("Elapsed time = " + elapTime);
             
    }

    static public int Main(System.String[] args)
    {
        TestMain tm = new TestMain();

        try {
            tm.test5b();
        } catch(Exception e) {
            Console.WriteLine(e);
            return -1;
        }

        return 0;
    }
}
