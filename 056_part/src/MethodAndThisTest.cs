/*
 * Tests a runtime that attaches a method from one class to another and invokes it on an instance
 * of the receiving class. Main adds Point.foo to TestBed through NativeStructural. It then calls
 * foo normally on a Point and through the added path on a TestBed. The checks confirm that x and
 * each unqualified call inside foo resolve against the receiving object. Both classes keep static
 * callCount tallies that the final checks read, so the order and number of calls in Main matter.
 */
using System;
using System.Reflection;

public class TestBed
{
  /// <summary>
  /// Each of the three methods adds one, so one added run of foo against a TestBed gives the
  /// expected 5.
  /// </summary>
  public static int callCount = 0;
  public string str = "HELLO";
  public int a = -23;
  public int x = 3;
  public int y = 4;

  public void describeMe()
  {
    callCount ++;
	Console.WriteLine("Invoking TestBed::describeme. X = " + x);
  }

  public int test()
  {
    callCount ++;
	Console.WriteLine("Calling TestBed::test");
	describeMe();
	return x+y;
  }

  public override string ToString()
  {
    callCount ++;
    return "Custom ToString";
  }

}
    
public class Point
{
  /// <summary>
  /// Main expects 10 here: two normal calls of foo, each making five counted calls.
  /// </summary>
  public static int callCount = 0;
  public int x = -3;
  public int y = -4;

  /// <summary>
  /// One run makes five counted calls on its receiver: describeMe directly, describeMe by
  /// reflection, test (which calls describeMe again) and ToString.
  /// </summary>
  public int foo(int ab, Point p)
  {
	Console.WriteLine("Begin foo method");
	describeMe();

	// GetType returns the receiver's runtime type, so this lookup follows whichever class foo is
	// running against.
	MethodInfo mth = this.GetType().GetMethod("describeMe");
	mth.Invoke(this, null);
	
	Console.WriteLine(test());
	Console.WriteLine(ToString());
	Console.WriteLine("x + ab -> " + x + " + " + ab + " = " + (x+ab));

	return x+ab;
  }

  public void describeMe()
  {
    callCount ++;
	Console.WriteLine("Invoking Punto::describeMe. X = " + x);
  }
    
  public int test()
  {
    callCount ++;
    Console.WriteLine("Invoking Punto::test");
    describeMe();
    Console.WriteLine(x);
    Console.WriteLine(y);
    return x*y;
  }

  public override string ToString()
  {
    callCount ++;
    return "Foo ToString";
  }

}

public class TestMain
{
  public static int Main(String[] args) 
  { 
    Console.WriteLine("\n\nBeginning method and this object test...");

    TestBed test = new TestBed() ;
    Point p = new Point();

    // Adds an int field to Point, which nothing later reads.
    RuntimeStructuralFieldInfo field = new RuntimeStructuralFieldInfo("fldTest", typeof(int), 0, FieldAttributes.Public) ;
    NativeStructural.addField(typeof(Point), field);
    
    MethodInfo meth = typeof(Point).GetMethod ("foo") ;
    
    object[] argss;
    int r = new int () ;
    try 
      {
	// Must come before the invoke below, which runs foo against test.
	NativeStructural.addMethod(test.GetType(), meth) ;
	r = p.foo(-78, null) ;
	Console.WriteLine("'NORMAL' CALL: " + r + "\n") ;
	// -81 is Point's x (-3) plus ab (-78).
	if (r != -81) 
	  { 
	    Console.WriteLine("WRONG, the returned value is not what we expected.") ;
	    return (-1) ; 
	  } 
	else 
	  { 
	    Console.WriteLine("GOOD, the returned value was the expected one.") ; 
	  } 

	var obj = NativeStructural.getMethod(test, meth.ToString()) ;
	Console.WriteLine("Method: " + obj);

	argss = new object[] { - 78, null };
	// -75 is TestBed's x (3) plus -78, which shows that x was read from test and not from a Point.
	r = (int) NativeStructural.invoke(test, meth, meth.GetParameters(), argss);

	Console.WriteLine("'ADDED' CALL: " + r) ;
	if (r != -75) 
	  { 
	    Console.WriteLine("WRONG, the returned value is not what we expected.") ;
	    return(-1) ; 
	  }  
      } 
    catch(Exception e) 
      { 
		Console.WriteLine("EXCEPTION:\n " + e);
		Console.WriteLine("WRONG, a exception was produced when dealing with added methods.") ;
		return (-1) ; 
      }

    // A second normal call checks that Point is unaffected and brings Point.callCount to 10.
    r = p.foo(-78, null) ;
    Console.WriteLine("'NORMAL' CALL: " + r + "\n") ;
    if (r != -81) 
      { 
	Console.WriteLine("WRONG, the returned value is not what we expected.") ;
	return (-1) ; 
      } 
    else 
      { 
	Console.WriteLine("GOOD, the returned value was the expected one.") ; 
      }

    Console.WriteLine("Number of TestBed methods called: " + TestBed.callCount);
    if (TestBed.callCount != 5) 
      { 
	Console.WriteLine("WRONG, the number of called methods in class TestBed was not the expected one.") ; 
	return (-1) ; 
      } else 
      { 
        Console.WriteLine("GOOD, the number of called methods in class TestBed was the expected one."); 
      }

		
    Console.WriteLine("Number of Point methods called: " + Point.callCount);
    if (Point.callCount != 10) 
      { 
	Console.WriteLine("WRONG, the number of called methods in class Point was not the expected one.") ; 
	return (-1) ; 
      } 
    else 
      { 
        Console.WriteLine("GOOD, the number of called methods in class Point was the expected one."); 
      } 
    // Returns 0 only when every check passes; each failure or caught exception returns -1.
    return 0 ;
  }
  
}
