/*
 * Runs a scripted test of runtime structural changes. It adds fields and methods to two
 * LevelTwoType instances and to the type itself, then changes the parent of the type and of one
 * instance. After each change it compares getMembers output against an expected list. Each check
 * prints an OK or NOT OK line, and the first failure returns -1. Passing all four returns 0, which
 * Main uses as the exit code.
 */
using System;
using System.Reflection;
namespace TestSetSuper
{
internal class TestSetSuperFinal
{
	public static int RunPrototypeTest(){
		Console.WriteLine("Running DI Test 10P: Add fields and methods to objects and classes, perform type and parent class changes, and return to the original parent classes and types (prototype model)...");
		LevelTwoType c = new LevelTwoType();
		LevelTwoType c2 = new LevelTwoType();
		// Each object gets its own field: c2 gets "an" and c gets "anObj", so the expected lists
		// name each field only for its own object.
		RuntimeStructuralFieldInfo f = new RuntimeStructuralFieldInfo("an",typeof(int),-1);
		NativeStructural.addField(c2, f);
		f = new RuntimeStructuralFieldInfo("anObj",typeof(int),-1);
		NativeStructural.addField(c, f);
		MethodInfo m = typeof(Holder).GetMethod("AddedMethodOne");
		// AddedMethodOne is added to the type and shows up for c2 in the fourth check; anMObj is
		// added only to c.
		NativeStructural.addMethod(typeof(LevelTwoType), m);
		m =  typeof(Holder).GetMethod("anMObj");
		NativeStructural.addMethod(c, m);
		// test1 expects PrintSibling in place of PrintLevelOne, yet still lists LevelOneValue and
		// no SiblingValue.
		NativeStructural.setSuper(typeof(LevelTwoType),typeof(SiblingType),false);
		string[] test1 = {"Void PrintRoot()","Void PrintLevelTwo()","Void PrintSibling()","Void AddedMethodOne()","Void anMObj()","System.Type GetType()","System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","RootValue","LevelTwoValue","LevelOneValue","anObj"};
		if (Validation.testMembers(NativeStructural.getMembers(c),test1))
			Console.WriteLine("t10:   OK");
		else
		{
			Console.WriteLine("t10:   NOT OK");
			return -1;
		}
		// Only c2 is reparented; its expected list drops PrintRoot, PrintLevelTwo and the
		// type-level AddedMethodOne but keeps the original three fields plus "an".
		NativeStructural.setSuper(c2,typeof(OtherGrandchildType),false);
		string[] test2 = {"Void PrintOtherGrandchild()","Void PrintOtherChild()","Void PrintOtherRoot()","System.Type GetType()","System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","RootValue","LevelOneValue","LevelTwoValue","an"};
		if (Validation.testMembers(NativeStructural.getMembers(c2),test2))
			Console.WriteLine("t10:   OK (2nd)");
		else
		{
			Console.WriteLine("t10:   NOT OK (2nd)");
			return -1;
		}
		// Restores the type's original parent; c is still expected to list its own anObj and
		// anMObj.
		NativeStructural.setSuper(typeof(LevelTwoType),typeof(LevelOneType),false);
		string[] test3 = {"Void PrintRoot()","Void PrintLevelTwo()","Void PrintLevelOne()","Void AddedMethodOne()","Void anMObj()","System.Type GetType()","System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","RootValue","LevelTwoValue","LevelOneValue","anObj"};
		if (Validation.testMembers(NativeStructural.getMembers(c),test3))
			Console.WriteLine("t10:   OK (3rd)");
		else
		{
			Console.WriteLine("t10:   NOT OK (3rd)");
			return -1;
		}
		// Pointing c2 back at its own type is expected to restore the type's members, now
		// including AddedMethodOne, plus its own field.
		NativeStructural.setSuper(c2,typeof(LevelTwoType),false);
		string[] test4 = {"Void PrintRoot()","Void PrintLevelOne()","Void PrintLevelTwo()","Void AddedMethodOne()","System.Type GetType()","System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","RootValue","LevelOneValue","LevelTwoValue","an"};
		if (Validation.testMembers(NativeStructural.getMembers(c2),test4))
			Console.WriteLine("t10:   OK (4th)");
		else
		{
			Console.WriteLine("t10:   NOT OK (4th)");
			return -1;
		}
		return 0;
	}
	private static int Main(string[] args)
	{
		try
		{
			// Any exception from the structural calls is printed and mapped to the same -1 exit
			// code as a failed check.
			return RunPrototypeTest();
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			return -1;
		}
	}
}
}
