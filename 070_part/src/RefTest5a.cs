/*
 * Times 10000 calls to NativeStructural.addField on the TestBed type, each passing a static Int32
 * field description, and sums only the time spent inside those calls. Main runs the test and
 * returns 0, or prints the exception and returns -1.
 */
using System;

public class TestBed
{
  public TestBed() { }
}

public class Point
{
  public int x;
  public int y;


  public int getX()
  {
    return x;
  }
  public void setX(int nX) { x = nX; }
  
  public int getY()
  {
    return y;
  }
  public void setY(int nY) { y = nY; }
  
  public override string ToString()
  {
    // Gives x=3, y=4 as "(3,4)".
    return "(" + x + "," + y + ")";
  }
}

public class TestMain
{
  public const int testLimit = 10000;

  public void test5a()
  {
    System.Console.WriteLine( "Begin test 5a: Adding static int attributes to a class");

    TestBed myBed = new TestBed();
    // define the field
    System.Reflection.RuntimeStructuralFieldInfo myInfo;
    string fName;
    double startTime = 0.0;
    double endTime = 0.0;

    double elapsed = 0.0;

    // Add lots of fields
    for (int i = 0; i < testLimit; i++)
      {
	// Names run from att0 through att9999, so each one is distinct.
	fName = "att" + i;

	myInfo = new System.Reflection.RuntimeStructuralFieldInfo(fName, typeof(System.Int32), 0,
							    System.Reflection.FieldAttributes.Static);
	startTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

	System.Reflection.NativeStructural.addField(myBed.GetType(), myInfo);

	endTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

	// Building the field info falls outside the summed spans.
	elapsed += (endTime - startTime);
      }

    System.Console.WriteLine("Elapsed time = " + elapsed);
  }

  public static int Main(string[] args)
  {
    TestMain tm = new TestMain();

    try
      {
	tm.test5a();
      }
    catch(Exception e)
      {
	System.Console.WriteLine(e);
	return -1;
      }

    return 0;
  }
}
