/*
 * Prints which implementation runs for m1, m2 and m3 when a Derived object is called through a
 * Base reference and through an Interface reference. Main runs the calls, then changes Derived and
 * Base through NativeStructural and runs them again, printing any exception instead of stopping.
 */
using System;
using System.Reflection;
interface Interface {
    void m1();
    void m2();
    void m3();
}
class Base {
    public virtual void m1() { Console.WriteLine("Base::m1"); }
    public virtual void m2() { Console.WriteLine("Base::m2"); }
    public virtual void m3() { Console.WriteLine("Base::m3"); }
}
/// <summary>
/// Derived satisfies Interface partly through inheritance: m1 and m3 are its own overrides, while
/// m2 comes from Base.m2.
/// </summary>
class Derived: Base, Interface { 
    public override void m1() { Console.WriteLine("Derived::m1");}
    public override void m3() { Console.WriteLine("Derived::m3"); }

}
class Methods {
    public void m2()  { Console.WriteLine("Methods::m2");}
    public void m3()  { Console.WriteLine("Methods::m3");}
}
class Test {
    /// <summary>
    /// The two fields hold separate Derived instances, so calls through baseObj use Base's virtual
    /// methods and calls through interfaceObj use the interface mapping.
    /// </summary>
    static Base baseObj = new Derived();
    static Interface interfaceObj = new Derived();
    static void test() {
	Console.WriteLine("class inheritance:");
	// Each call block catches separately, so a failure in one still lets the next block run.
	try {
            baseObj.m1();
            baseObj.m2();
	} catch (Exception ex) {
	      Console.WriteLine(ex);
        }

	Console.WriteLine("interface inheritance:");

	try {
            interfaceObj.m1();
            interfaceObj.m2();
	} catch (Exception ex) {
            Console.WriteLine(ex);
        }
    }
    static void test2() {
	Console.WriteLine("class inheritance:");
	
	try {
            baseObj.m3();
	} catch (Exception ex) {
	    Console.WriteLine(ex);
        }

	Console.WriteLine("interface inheritance:");
	try {
            interfaceObj.m3();
	} catch (Exception ex) {
            Console.WriteLine(ex);
        }

    }
    static void Main() {
	test();
	
	Console.WriteLine("\nAdd method implemented by the interface to derived:");
	MethodInfo method = (typeof(Methods)).GetMethod("m2");
	NativeStructural.addMethod(typeof(Derived), method);
	test();
	
	Console.WriteLine("\nDelete a method implemented by the interface to derived:");
	method = (typeof(Derived)).GetMethod("m1");
	// removeMethod is given the signature text from ToString(), for example "Void m1()", not the
	// MethodInfo itself.
	NativeStructural.removeMethod(typeof(Derived), method.ToString());
	test();
	
	Console.WriteLine("\nDelete the method from Base and Derived:");
	method = (typeof(Derived)).GetMethod("m3");
	NativeStructural.removeMethod(typeof(Derived), method.ToString());
	NativeStructural.removeMethod(typeof(Base), method.ToString());

	try {
	    test2();
	} catch (Exception ex) {
		Console.WriteLine(ex);
	}
    }
}
