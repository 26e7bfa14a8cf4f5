/*
 * Prints diagnostics from foo by calling describeme directly and again through reflection, then
 * test and ToString, and returns x plus ab.
 */
using System;
using System.Reflection;


public class Punto

{

     public int x = -3, y = -4;
	

	public int foo(int ab, Punto p) 
	{
		Console.WriteLine("Begin foo method");
          describeme();
 	    
	// Invoke existing method describeme through reflection

     MethodInfo  describemeMethod = GetType().GetMethod ("describeme");
     // The null argument array matches describeme's empty parameter list.
     describemeMethod.Invoke (this, null);
	
      Console.WriteLine(test());
      Console.WriteLine(this.ToString ());
      Console.WriteLine("x + ab ->  + " + ab + " = " + (x + ab));
	
	// With the default x of -3 and ab of -78, this returns -81.
	return (x + ab);
	}

     public void describeme() {
       Console.WriteLine("Invoking Punto::describeme. X = " + x);
     }


     public int test() {
       Console.WriteLine("Invoking Punto::test");
       describeme();
       
        Console.WriteLine(x);
        Console.WriteLine(y);
       // With the defaults -3 and -4, this returns 12.
       return x * y;
     }
     
     public override String ToString() {
       
       return "Foo ToString";
     } 
 }
