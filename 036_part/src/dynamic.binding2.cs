/// <summary>
/// Main hands Derived's method description to NativeStructural.removeMethod, then test calls method
/// through a Base-typed field and a Derived-typed field that both hold Derived instances.
/// </summary>
public class Base
{
    public virtual void method()
    {
        System.Console.WriteLine("Base::method");
    }
}

public class Derived : Base
{
    public override void method()
    {
        System.Console.WriteLine("Derived::method");
    }
}

public class DynamicB
{
    /// <summary>
    /// The declared type is Base but the object is a Derived, so the virtual call in test
    /// dispatches on the runtime type.
    /// </summary>
    static Base b = new Derived();
    static Derived d = new Derived();

    public static void test()
    {
        b.method();
        d.method();

    }

    public static void Main(string[] args)
    {
        System.Reflection.MethodInfo m = typeof(Derived).GetMethod("method");
        // m.ToString() yields the signature text "Void method()", which is passed along with the
        // type.
        System.Reflection.NativeStructural.removeMethod(typeof(Derived), m.ToString());
        test();
    }
}
