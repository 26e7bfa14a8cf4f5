using System;
using System.Reflection;


 /// <summary>
 /// Same member names as Punto (describeme, test, ToString), so a foo copied in from Punto finds
 /// calls it can bind to here.
 /// </summary>
 public class TestBed{

   public string str = "HELLO";
   public int a = -23;
   public int x = 3, y = 4;
     
   public void describeme()     {
     System.Console.WriteLine("Invoking TestBed::describeme. X = " + x);
   }

   public int test()     {
     System.Console.WriteLine("Calling TestBed::test");
     describeme();

     // Defaults give 3 + 4 = 7.
     return x + y;
   }
   
   public override String ToString()     {
     
     return "Custom ToString";
   } 
 
}

public class TestMain{

public static void Main(string[] args) {

 // Create a TestBed
  TestBed t = new TestBed(); 

 // create new Punto, instance to use
  Punto p = new Punto();
 
 // Create a New Structural Field
  RuntimeStructuralFieldInfo fldTest1 = 
	new RuntimeStructuralFieldInfo("fldTest", typeof(int), 0, FieldAttributes.Public);

 // Add it to the selected class
  NativeStructural.addField (typeof(Punto), fldTest1);

 // Declare a method from an already declared type and create new object
  MethodInfo methodPuntoFoo = typeof(Punto).GetMethod("foo");
	// Holds the arguments for the added call, -78 and a null Punto, matching foo's signature.
	object[] myargs;
  object myMet;

	myargs = new object[]{-78, null};
	
  try{
	{
	// Add new method which takes as parameter another existing method
	  NativeStructural.addMethod (t.GetType(), methodPuntoFoo);
          // Punto's own x is -3, so this prints -3 + -78 = -81.
          Console.WriteLine("'NORMAL' CALL: " + p.foo(-78, null) + "\n");	
	//Check the new method within the class
	  myMet = NativeStructural.getMethod (t, methodPuntoFoo.ToString());
	  // Looked up by methodPuntoFoo.ToString(), so the key is the reflection signature text, not
	  // just "foo".
	  Console.WriteLine("Metodo: " + myMet);

	// Invoke the newly added method
	  Console.WriteLine("'ADDED' CALL: " + (int)NativeStructural.invoke(t,  methodPuntoFoo, 
                                          methodPuntoFoo.GetParameters(), myargs));
	}
    }catch (Exception ex){
	 // Any failure while adding, looking up or invoking lands here, and the last normal call below
	 // still runs.
	 Console.WriteLine("EXCEPTION:\n " + ex);
    }



 // Call the original method again
    Console.WriteLine("'NORMAL' CALL: " + p.foo(-78, null) + "\n");

}
 
}
