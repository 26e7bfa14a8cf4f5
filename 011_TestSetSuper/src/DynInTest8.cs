/*
 * Runs a check of runtime structural changes through NativeStructural. It sets MiddleRecord's
 * parent to OtherLeafRecord, adds a field and a copied Holder method to OtherLeafRecord, then sets
 * the parent back to BaseRecord. After each step it reads the member list of a LeafRecord and a
 * MiddleRecord instance and compares it with an expected list through Validation and TestFun. The
 * first mismatch makes the run return -1, and all seven matches make it return 0.
 */
using System;
using System.Reflection;

namespace TestSetSuper
{
  // change inheritence tree, add fields and methods and return to the original parent class

  public class Holder
  {
    public void ZeroParamOne(int par) { par = 0; }
    public void ZeroParamTwo(int par) { par = 0; }
    public void ZeroParamThree(int par) { par = 0; }
    public void ZeroParamFour(int par) { par = 0; }
    /// <summary>
    /// RunInheritanceSwapTest copies anM onto OtherLeafRecord after fetching it with
    /// holderType.GetMethod("anM"), and then expects it listed as "Void anM()".
    /// </summary>
    public void anM() => Console.WriteLine("I'm an added Method");

    public void anMObj() => Console.WriteLine("I'm an added Method");

  }

  /// <summary>
  /// Root of the first hierarchy and MiddleRecord's parent both before the swap and after the
  /// restore, so DescribeBase and BaseValue are expected only in the first and last checks.
  /// </summary>
  class BaseRecord
  {
    public int BaseValue;
    public void DescribeBase() => Console.WriteLine("ma method");
  }

  /// <summary>
  /// The type whose parent the test replaces; LeafRecord instances pick up every change through it.
  /// </summary>
  class MiddleRecord : BaseRecord
  {
    public int MiddleValue;
    public void DescribeMiddle() => Console.WriteLine("mb method");
  }

  class LeafRecord : MiddleRecord
  {
    public int LeafValue;
    public void DescribeLeaf() => Console.WriteLine("mc method");
  }

  class SiblingRecord : BaseRecord
  {
    public int SiblingValue;
    public void DescribeSibling() => Console.WriteLine("mg method");
  }

  /// <summary>
  /// OtherLeafRecord is MiddleRecord's temporary parent, so members from all three levels of this
  /// hierarchy are expected on MiddleRecord and LeafRecord instances while the swap lasts.
  /// </summary>
  class OtherRecord
  {
    public int OtherValue;
    public void DescribeOther() => Console.WriteLine("md method");
  }

  class OtherMiddleRecord : OtherRecord
  {
    public int OtherMiddleValue;
    public void DescribeOtherMiddle() => Console.WriteLine("me method");
  }

  class OtherLeafRecord : OtherMiddleRecord
  {
    public int OtherLeafValue;
    public void DescribeOtherLeaf() => Console.WriteLine("mf  method: " + OtherLeafValue);
  }

  class TestPrint
  {
    /// <summary>
    /// Prints one line per entry: a reflected member through getFullName, and any other object
    /// through its own ToString. A null array prints nothing.
    /// </summary>
    public static void printMembers(Object[] mems)
    {
      if (mems == null) return;
      for (int i = 0; i < mems. Length; i++)
        if (mems[i] is MemberInfo)
          Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
        else Console.WriteLine(mems[i].ToString());
    }
  }

  class TestFun
  {
    /// <summary>
    /// Methods give their signature text, such as "Void DescribeMiddle()", while fields and other
    /// members give only their name, such as "MiddleValue". The expected lists in
    /// RunInheritanceSwapTest use exactly these two forms.
    /// </summary>
    public static String getFullName(MemberInfo m)
    {
      if (m is MethodInfo)
        return m.ToString();
      else return m.Name;
    }

    /// <summary>
    /// Turns the mixed array from NativeStructural.getMembers into lowercase strings. Any element
    /// that is not a MemberInfo is cast to MethodWrap, and its Sig is used instead of a reflection
    /// name.
    /// </summary>
    public static String[] toStringArray(Object[] m)
    {
      String[] ar = new String[m.Length];
      for (int i = 0; i < ar.Length; i++)
      {
        if (m[i] is MemberInfo)
        {
          ar[i] = getFullName((MemberInfo)m[i]);
          ar[i] = ar[i].ToLower();
        }
        else
        {
          ar[i] = ((MethodWrap)m[i]).Sig;
          // Removing the 8-character "instance" prefix leaves a leading space. For example,
          // "instance void anM()" becomes " void anm()", and testMembers trims that space before
          // comparing.
          if (ar[i].StartsWith("instance"))
          ar[i] = ar[i].Substring(8, ar[i].Length - 8);
          ar[i] = ar[i].ToLower();
        }
      }
        return ar;
    }

    public static String[] toStringArray(MemberInfo[] m)
    {
      String[] ar = new String[m.Length];
      for (int i = 0; i < ar.Length; i++)
        ar[i] = getFullName(m[i]);
      return ar;
    }

    /// <summary>
    /// With methodsOnly set, it keeps every MemberInfo element, fields included, and drops the
    /// rest. Otherwise it casts every element, so a non-MemberInfo entry throws
    /// InvalidCastException.
    /// </summary>
    public static MemberInfo[] toMemberInfoArray(Object[] o, Boolean methodsOnly)
    {
      MemberInfo[] ar;
      if (methodsOnly)
      {
        System.Collections.ArrayList list = new System.Collections.ArrayList();
        int i;
        for (i = 0; i < o.Length; i++)
          if (o[i] is MemberInfo)
            list.Add(o[i]);
        Object[] ob = list.ToArray();
        ar = new MemberInfo[ob.Length];
        for (int k = 0; k < ar.Length; k++) ar[k] = (MemberInfo)ob[k];
        return ar;
      }
      else
      {
        ar = new MemberInfo[o.Length];
        for (int i = 0; i < ar.Length; i++)
          ar[i] = (MemberInfo)o[i];
        return ar;
      }
    }
  }

  class Validation
  {
    /// <summary>
    /// Passes when both arrays have the same count and every expected name, lowercased, equals some
    /// trimmed member string. Case is ignored because both sides end up lowercase.
    /// </summary>
    public static Boolean testMembers(Object[] mems, String[] names)
    {
      // Comparing counts first lets a pass also reject extra members, such as BaseValue still
      // showing after the swap.
      if (mems.Length != names.Length) return false;
      String[] n = TestFun.toStringArray(mems);
      Boolean pres = false;
      for (int i = 0; i < names.Length; i++)
      {
        int j;
        for (j = 0; j < n.Length; j++)
          if (n[j].Trim().Equals(names[i].ToLower()))
          {
            pres = true;
            break;
          }
        if (!pres) return false;
        // Resetting the flag makes each expected name need its own match.
        pres = false;
      }
      return true;
    }

    public static Boolean testMember(Object[] mems, String name)
    {
      // As in testMembers, the given name is lowered and the member strings trimmed before they
      // are compared.
      String[] n = TestFun.toStringArray(mems);
      foreach (String s in n)
        if (s.Trim().Equals(name.ToLower())) return true;
      return false;
    }
  }

  class TestSetSuperFinal
  {
    /// <summary>
    /// Each check prints an OK line with its ordinal and moves on. The first failure prints NOT OK
    /// and returns -1 at once, so later steps never run.
    /// </summary>
    public static int RunInheritanceSwapTest()
    {
      Console.WriteLine("Running DI Test 8: Changing inheritance tree, add fields and methods and return to the original parent class...");
      LeafRecord o1 = new LeafRecord();
      MiddleRecord o2 = new MiddleRecord();
      Type baseType = typeof(BaseRecord), otherLeafType = typeof(OtherLeafRecord), holderType = typeof(Holder);
      // Change Inheritance
      NativeStructural.setSuper(typeof(MiddleRecord), otherLeafType, true);
      // After the swap, a LeafRecord is expected to list its own and MiddleRecord's members plus
      // all three Other levels and four object methods, 14 in total. BaseRecord's members are
      // expected to be gone.
      String[] s = { "Void DescribeMiddle()", "Void DescribeLeaf()", "Void DescribeOther()", "Void DescribeOtherMiddle()", "Void DescribeOtherLeaf()", "System.Type GetType()",
        "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "MiddleValue", "LeafValue", "OtherValue", "OtherMiddleValue", "OtherLeafValue" };
      if (Validation.testMembers(NativeStructural.getMembers(o1), s))
        Console.WriteLine("t8:   OK");
     else
      {
        Console.WriteLine("t8:   NOT OK");
        return -1;
      }
      // The MiddleRecord instance gives the same 12 entries as the LeafRecord one, minus
      // DescribeLeaf and LeafValue.
      String[] s2 = { "Void DescribeMiddle()", "Void DescribeOther()", "Void DescribeOtherMiddle()", "Void DescribeOtherLeaf()", "System.Type GetType()",
        "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "OtherValue", "OtherMiddleValue", "OtherLeafValue", "MiddleValue" };
      if (Validation.testMembers(NativeStructural.getMembers(o2), s2))
        Console.WriteLine("t8:   OK (2nd)");
      else
      {
        Console.WriteLine("t8:   NOT OK (2nd)");
        return -1;
      }
      // Add Field
      RuntimeStructuralFieldInfo rtsf = new RuntimeStructuralFieldInfo("an", typeof(int), -1);
      NativeStructural.addField(otherLeafType, rtsf);
      String[] s3 = { "Void DescribeMiddle()", "Void DescribeOther()", "Void DescribeOtherMiddle()", "Void DescribeOtherLeaf()", "System.Type GetType()",
        "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "OtherValue", "OtherMiddleValue", "OtherLeafValue", "MiddleValue", "an" };
      if (Validation.testMembers(NativeStructural.getMembers(o2), s3))
        Console.WriteLine("t8:   OK (3rd)");
      else
      {
        Console.WriteLine("t8:   NOT OK (3rd)");
        return -1;
      }
      // Add method
      MethodInfo mi = holderType.GetMethod("anM");
      // The method likewise goes onto OtherLeafRecord, so o2's count grows from 13 to 14.
      NativeStructural.addMethod(otherLeafType, mi);
      String[] s4 = { "Void DescribeMiddle()", "Void DescribeOther()", "Void DescribeOtherMiddle()", "Void DescribeOtherLeaf()", "System.Type GetType()",
        "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "OtherValue", "OtherMiddleValue", "OtherLeafValue", "MiddleValue", "an", "Void anM()" };
      if (Validation.testMembers(NativeStructural.getMembers(o2), s4))
        Console.WriteLine("t8:   OK (4th)");
      else
      {
        Console.WriteLine("t8:   NOT OK (4th)");
        return -1;
      }
      // The two added members must also show on the LeafRecord instance two levels below
      // OtherLeafRecord, which gives 16 entries.
      String[] s5 = { "Void DescribeMiddle()", "Void DescribeLeaf()", "Void DescribeOther()", "Void DescribeOtherMiddle()", "Void DescribeOtherLeaf()", "System.Type GetType()",
      "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "MiddleValue", "LeafValue", "OtherValue", "OtherMiddleValue", "OtherLeafValue", "an", "Void anM()" };
      if (Validation.testMembers(NativeStructural.getMembers(o1), s5))
        Console.WriteLine("t8:   OK (5th)");
      else
      {
        Console.WriteLine("t8:   NOT OK (5th)");
        return -1;
      }
      // Back to original state...
       NativeStructural.setSuper(typeof(MiddleRecord), baseType, true);
      // Once the parent is BaseRecord again, the expected 10 entries leave out "an", anM and every
      // Other member, while BaseValue and DescribeBase return.
      String[] s6 = { "Void DescribeBase()", "Void DescribeMiddle()", "Void DescribeLeaf()", "System.Type GetType()",
       "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "BaseValue", "MiddleValue", "LeafValue" };
      if (Validation.testMembers(NativeStructural.getMembers(o1), s6))
        Console.WriteLine("t8:   OK (6th)");
      else
      {
        Console.WriteLine("t8:   NOT OK (6th)");
        return -1;
      }
      // The MiddleRecord instance is back to its declared shape: 8 entries.
      String[] s7 = {"Void DescribeBase()", "Void DescribeMiddle()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "BaseValue", "MiddleValue"  };
      if (Validation.testMembers(NativeStructural.getMembers(o2), s7))
        Console.WriteLine("t8:   OK (7th)");
      else
      {
        Console.WriteLine("t8:   NOT OK (7th)");
        return -1;
      }
    return 0;
    }

    /// <summary>
    /// Any exception from the native calls or reflection is printed and turned into the same -1
    /// exit code as a failed check.
    /// </summary>
    static int Main(string[] args)
    {
      try
      {
        return RunInheritanceSwapTest();
      }
      catch (Exception e) { Console.WriteLine(e); return -1; }
    }
  }
}
