/*
 * A console self-test that changes BaseEntity's shape at run time through
 * System.Reflection.NativeStructural and checks that the changes reach both a BaseEntity and a
 * DerivedEntity instance. Main first prints both objects, then removes the field Tag and the
 * method WriteBase from BaseEntity and expects the matching accesses to throw. It then adds fields
 * and methods back, some taken from Metodos, and checks that both objects can use them. Each step
 * prints GOOD or WRONG, and the first WRONG makes Main return -1. Main returns 0 only when every
 * step passes.
 */
using System;
/// <summary>
/// Its methods are copied into BaseEntity by Main. Once added there, WriteBase should print "new
/// ma", which tells it apart from the original "ma", and ToString should make Console.Write of
/// either object print "Hello World!".
/// </summary>
public class Metodos
{
    public void WriteBase() => System.Console.Write("new ma");
    public void WriteNewMc() => System.Console.Write("new mc");
    public override string ToString() => "Hello World!";
}
/// <summary>
/// The type whose field and method are removed and re-added. DerivedEntity is used to check that
/// those edits reach subclasses too.
/// </summary>
public class BaseEntity
{
    public int Tag;
    public void WriteBase() => System.Console.Write("ma");
}
public class DerivedEntity : BaseEntity
{
    public int Marker;
    public void WriteDerived() => System.Console.Write("mb");
    /// <summary>
    /// Overload resolution happens at compile time, so mostrar(b) in Main binds here because of b's
    /// declared type. It prints Marker alongside the inherited Tag.
    /// </summary>
    public static void mostrar(DerivedEntity b)
    {
        System.Console.WriteLine("Attributes of b: " + b.Tag + " " + b.Marker);
        b.WriteBase();
        System.Console.Write(' ');
        b.WriteDerived();
        System.Console.WriteLine();
    }
    public static void mostrar(BaseEntity a)
    {
        System.Console.WriteLine("Attributes of a: " + a.Tag);
        a.WriteBase();
        System.Console.WriteLine();
        System.Console.WriteLine();
    }
    public static int Main(System.String[] args)
    {
        System.Console.WriteLine("\n\nStarting squema evolution test....");
        DerivedEntity b = new DerivedEntity();
        BaseEntity a = new BaseEntity();
        
        b.Tag = 1;
        b.Marker = 2;
        mostrar(b);
        
        a.Tag = 1;
        mostrar(a);

        // Tag is declared on BaseEntity, so removing it should also take it away from
        // DerivedEntity instances. The b.Tag and a.Tag reads below are expected to throw.
        System.Reflection.NativeStructural.removeField(typeof(BaseEntity), "Tag");
        System.Reflection.MethodInfo m2 = typeof(BaseEntity).GetMethod("WriteBase");
        // The method is identified by its MethodInfo.ToString() signature text, not by its bare
        // name.
        System.Reflection.NativeStructural.removeMethod(typeof(BaseEntity), m2.ToString());
        try
        {
            // This block catches any Exception. The a.Tag check further down catches only
            // MissingFieldException, so any other exception there escapes Main.
            System.Console.Write(b.Tag);
            System.Console.WriteLine(" WRONG, a non-existing attribute was accessed.");
            return -1;
        }
        catch (System.Exception)
        {
            System.Console.WriteLine("GOOD, the attribute a from the object b was deleted.");
        }
        try
        {
            // This test expects the call through a DerivedEntity to still succeed after WriteBase
            // was removed from BaseEntity. A MissingMethodException counts as failure.
            b.WriteBase();
            System.Console.WriteLine(" GOOD, the method was invoked because it exist in the B class.");
        }
        catch (System.MissingMethodException)
        {
            System.Console.WriteLine("WRONG, the method ma was deleted from the class A, but not from class B, so its calling is legal.");
            return -1;
        }
        System.Console.WriteLine();
        try
        {
            System.Console.Write(a.Tag);
            System.Console.WriteLine(" WRONG, a non-existing attribute was accessed.");
            return -1;
        }
        catch (System.MissingFieldException)
        {
            System.Console.WriteLine("GOOD, the attribute a from the object a was deleted.");
        }
        try
        {
            a.WriteBase();
            System.Console.WriteLine(" WRONG, a non-existing method was invoked.");
            return -1;
        }
        catch (System.MissingMethodException)
        {
            System.Console.WriteLine("GOOD, the method ma from the object b was deleted.");
        }
        try
        {
            // Tag is re-added as an int with 0 as the third constructor argument. Both a.Tag and
            // b.Tag are then read straight away to show the field is back on the base type and on
            // the derived one.
            System.Reflection.RuntimeStructuralFieldInfo f = new System.Reflection.RuntimeStructuralFieldInfo("Tag", typeof(int), 0);
            System.Reflection.NativeStructural.addField(typeof(BaseEntity), f);
            int value = a.Tag;
            System.Console.WriteLine("\n" + value + ". GOOD, the attribute a was added to the object a.");
            value = b.Tag;
            System.Console.WriteLine(value + ". GOOD, the attribute a was added to the object b.\n");
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine(e);
            System.Console.WriteLine(" WRONG, the atrribute was not correctly added.");
            return -1;
        }
        try
        {
            // The compiled code has no member named c, so it can only be written and read by name
            // through setValue and getValue. The values 2.3 and 3.2 are stored on a and b
            // separately and read back from each.
            System.Reflection.RuntimeStructuralFieldInfo f = new System.Reflection.RuntimeStructuralFieldInfo("c", typeof(double), 0.0);
            System.Reflection.NativeStructural.addField(typeof(BaseEntity), f);
            System.Reflection.NativeStructural.setValue(a, "c", 2.3);
            double value = (double)System.Reflection.NativeStructural.getValue(a, "c");
            System.Console.WriteLine("\n" + value + ". GOOD, the attribute c was added to the object a.");

            System.Reflection.NativeStructural.setValue(b, "c", 3.2);
            value = (double)System.Reflection.NativeStructural.getValue(b, "c");
            System.Console.WriteLine(value + ". GOOD, the attribute c was added to the object b.\n");
        }
        catch (System.Exception)
        {
            System.Console.WriteLine(" WRONG, the atrribute was not correctly added.");
            return -1;
        }
        try
        {
            System.Reflection.MethodInfo m = typeof(Metodos).GetMethod("WriteBase");
            // This re-adds WriteBase under its old name, but with the Metodos body. After that,
            // a.WriteBase() compiles against the original declaration and is expected to print
            // "new ma".
            System.Reflection.NativeStructural.addMethod(typeof(BaseEntity), m);
            a.WriteBase();
            System.Console.WriteLine(". GOOD, the method ma was added to the base object.");
            b.WriteBase();
            System.Console.WriteLine(". GOOD, the method ma was added to the derived object.");
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine(e);
            System.Console.WriteLine(" WRONG, the method was not correctly added.");
            return -1;
        }
        try
        {
            System.Reflection.MethodInfo m = typeof(Metodos).GetMethod("WriteNewMc");
            System.Reflection.NativeStructural.addMethod(typeof(BaseEntity), m);
            // WriteNewMc is not a compile-time member of BaseEntity, so it is called through
            // invoke on each instance. The method's own parameter list is passed along with a null
            // final argument.
            System.Reflection.NativeStructural.invoke(a, m, m.GetParameters(), null);
            System.Console.WriteLine(". GOOD, the method mc was added to the base object.");
            System.Reflection.NativeStructural.invoke(b, m, m.GetParameters(), null);
            System.Console.WriteLine(". GOOD, the method mc was added to the derived object.");
        }
        catch (System.Exception)
        {
            System.Console.WriteLine(" WRONG, the method was not correctly added.");
            return -1;
        }
        try
        {
            System.Reflection.MethodInfo m = typeof(Metodos).GetMethod("ToString");
            System.Reflection.NativeStructural.addMethod(typeof(BaseEntity), m);
            // Console.Write calls the object's ToString, so this line checks that the added
            // override is used instead of the default type name.
            System.Console.Write(a);
            System.Console.WriteLine(". GOOD, the method ToString was added to the base object.");
            System.Console.Write(b);
            System.Console.WriteLine(". GOOD, the method ToString was added to the derived object.");
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine(" WRONG, the method was not correctly added.");
            System.Console.WriteLine(e);
            return -1;
        }
        return 0;
    }
}
