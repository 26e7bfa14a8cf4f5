/*
 * Times how long it takes to read fields that were added at runtime to one object. Main runs
 * test3, which adds testLimit int fields named att0, att1 and so on to a single TestBed through
 * NativeStructural. It then looks each field up again by name and prints the elapsed milliseconds.
 * Any exception is printed, and Main returns -1.
 */
using System;


public class Point {
    public int x;
    public int y;

    public int getX() {
        return this.x;
    }

    public void setX(int nX) {
        this.x = nX;
    }

    public int getY() {
        return this.y;
    }

    public void setY(int nY) {
        this.y = nY;
    }
}

public class TestMain
{

    /// <summary>
    /// Number of fields that are added, and also the number of lookups that are timed.
    /// </summary>
    public const int testLimit=10000;

	
	public void test3()
	{	
        Console.WriteLine("Begin test 3c: Accesing attributes (runtime added) from an object");

		//Begin adding attributes until testLimit is reached
		TestBed tb = new TestBed();
        int counter = 0;
        RuntimeStructuralFieldInfo rsfi;
        for (counter=0; counter < testLimit; counter++)
		{
            //Chosen an int trivial type
            rsfi = new RuntimeStructuralFieldInfo("att"+counter, typeof(Int32), 0);
            NativeStructural.addField(tb, rsfi);
        }       

        Console.WriteLine("Begin access test now");

        //Start accessing each attribute one by one
        double initTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
        for (counter = 0; counter < testLimit; counter++) {
            // The result is only assigned, so the timed loop measures the lookup calls alone.
            rsfi = (RuntimeStructuralFieldInfo)NativeStructural.getField(tb, "att"+counter);
        }
		double endTime = DateTime.Now.TimeOfDay.TotalMilliseconds;
        Console.WriteLine("Elapsed time = "+(endTime-initTime));
		return;
	}

	public static int Main(string[] args)
	{
		TestMain app=new TestMain();
        try {
             app.test3();                    
        } catch (Exception e) {
            Console.WriteLine(e);
            return -1;
        }
        return 0;
    } //end main
}
