/*
 * Runs a single console test that changes a live object's base type at runtime through
 * NativeStructural and checks the members it reports after each step. t5 moves a LeafNode under
 * SiblingNode, adds an Int32 field, then moves it back under LeafNode. After each step, Validation
 * compares NativeStructural.getMembers against an expected list of names. TestFun turns each
 * reported entry into lower-case text first: MemberInfo entries go through getFullName, and the
 * other entries are read as MethodWrap signatures. Main returns 0 when every check passes and -1
 * otherwise.
 */
using System;
using System.Reflection;
using System.Collections;

namespace TestSetSuper
{
 public class Holder
 {
  /// <summary>
  /// Each ZeroArgument method only assigns to its own copy of the int argument, so a caller's value
  /// is left unchanged.
  /// </summary>
  public void ZeroArgumentA(int par){ par = 0;} 
  public void ZeroArgumentB(int par) { par = 0;}
  public void ZeroArgumentC(int par) {par = 0;}
  public void ZeroArgumentC2(int par) { par = 0; } 
  public void WriteAddedMethod() { Console.WriteLine("I'm an added Method"); }
  public void anMObj() { Console.WriteLine("I'm an added Method"); }
 }

 class BaseNode
 {
  public int BaseNumber;
  public void ShowBase() { Console.WriteLine("ma method"); }
 }

 class MiddleNode : BaseNode
 {
  public int MiddleNumber;
  public void ShowMiddle() { Console.WriteLine("mb method"); }
 }

 class LeafNode : MiddleNode
 {
  public int LeafNumber;
  public void ShowLeaf() { Console.WriteLine("mc method"); }
 }

 class SiblingNode : BaseNode
 {
  public int SiblingNumber;
  public void ShowSibling() { Console.WriteLine("mg method"); }
 }

 class RootNode
 {
  public int RootNumber;
  public void ShowRoot() { Console.WriteLine("md method"); }
 }

 class ChildNode : RootNode
 {
  public int ChildNumber;
  public void ShowChild() { Console.WriteLine("me method"); }
 }
 
 class GrandChildNode : ChildNode
 {
  public int GrandChildNumber;
  public void ShowGrandChild() { Console.WriteLine("mf method: " + GrandChildNumber); }
 }


 class TestPrint
 {
  /// <summary>
  /// A null array prints nothing. Any entry that is not a MemberInfo is printed through ToString.
  /// </summary>
  public static void printMembers(object[] mems){
    if (mems == null)
     return;
   for (int i = 0; i < mems.Length; i++)
     if (mems[i] is MemberInfo)
      Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
     else
      Console.WriteLine(mems[i].ToString());    
  }
 }

 partial class TestFun
 {

  /// <summary>
  /// Every entry that is not a MemberInfo is cast to MethodWrap, so any other type throws
  /// InvalidCastException.
  /// </summary>
  public static string[] toStringArray(object[] m)
  {
   string[] retval = new string[m.Length];

   for(int i = 0; i < retval.Length; i++)
    if (m[i] is MemberInfo)
     {
      retval[i] = getFullName((MemberInfo)m[i]);
      retval[i] = retval[i].ToLower();
     }
    else
     {
      retval[i] = ((MethodWrap)m[i]).Sig;
      // Only the 8-letter word is removed, not the space after it. For example, "instance void
      // ShowBase()" becomes " void showbase()", and Validation's Trim removes the leading space.
      if (retval[i].StartsWith("instance"))
       retval[i] = retval[i].Substring(8, retval[i].Length - 8);
      retval[i] = retval[i].ToLower();
     }
   return retval;
  }

  public static string[] toStringArray(MemberInfo[] m)
   {
    string[] retval = new string[m.Length];
    
    for (int i = 0; i < retval.Length; i++)
     retval[i] = getFullName(m[i]);
    return retval;
   }  

  public static MemberInfo[] toMemberInfoArray(object[] o, bool methodsOnly)
  {
   MemberInfo[] m;
   // With methodsOnly set, entries that are not MemberInfo are skipped, so the result can be
   // shorter than the input. Otherwise every entry is cast and must be a MemberInfo.
   if (methodsOnly)
    {
     ArrayList retList = new ArrayList();
     for (int i = 0; i < o.Length; i++)
      if (o[i] is MemberInfo)
       retList.Add(o[i]);
     object[] retO = retList.ToArray();
     m = new MemberInfo[retO.Length];
     for (int i = 0; i < m.Length; i++)
       m[i] = (MemberInfo)retO[i];
     return m;
    }
   else
    {
     m = new MemberInfo[o.Length];
     for (int i = 0; i < m.Length; i++)
       m[i] = (MemberInfo)o[i];
     return m;
    }

  }


 }

 class Validation
 {
  public static  bool testMembers(object[] mems, string[] names)
  {
   // The counts must match exactly, so an object that reports one extra member fails even when
   // every expected name is present.
   if (mems.Length != names.Length)
     return false;
   string[] sMems = TestFun.toStringArray(mems);
   bool flag = false;
   for (int i = 0; i < names.Length; i++)
    {
     for(int j = 0; j < sMems.Length; j++)
        if(sMems[j].Trim().Equals(names[i].ToLower()))
         { flag = true; break;}
     if (!flag)
     return false;
     flag = false;
    }
   return true;
  }

  public static bool testMember(object[] mems, string name)
  {
   // Returns true when any converted entry equals the name, ignoring case and surrounding spaces
   // in the entry.
   string[] sMems = TestFun.toStringArray(mems);
   foreach (string a in sMems)
    if (a.Trim().Equals(name.ToLower()))
     return true;
   return false;
  }

 }

 class TestSetSuperFinal
 {
  public static int t5()
  {
   Console.WriteLine("Running DI Test 5P: Changing instance type out of its hierarchy and return to the original type, adding an attribute (prototype model)...");
   LeafNode c = new LeafNode();
   NativeStructural.setSuper(c, typeof(TestSetSuper.SiblingNode), false);
   // After the switch, the object is expected to report ShowBase and ShowSibling but not
   // ShowMiddle or ShowLeaf. It should keep BaseNumber, MiddleNumber and LeafNumber, and not
   // report SiblingNumber, for exactly 9 entries.
   string[] shouldHaveAfterSetSuper1 = {"Void ShowBase()", "Void ShowSibling()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "BaseNumber", "MiddleNumber", "LeafNumber" };
   if (Validation.testMembers(NativeStructural.getMembers(c), shouldHaveAfterSetSuper1))
      Console.WriteLine("t5:   OK");
   else { Console.WriteLine("t5:   NOT OK"); return -1; }
   RuntimeStructuralFieldInfo anField = new RuntimeStructuralFieldInfo("an", typeof(System.Int32), -1);
   NativeStructural.addField(c, anField);
   // Adding "an" should raise the count to 10 while the SiblingNode methods stay visible.
   string[] shouldHaveAfterAddField = {"Void ShowBase()", "Void ShowSibling()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "BaseNumber", "MiddleNumber", "LeafNumber", "an" };
   if (Validation.testMembers(NativeStructural.getMembers(c), shouldHaveAfterAddField))
      Console.WriteLine("t5:   OK (2nd)");
   else { Console.WriteLine("t5:   NOT OK (2nd)"); return -1; }
   NativeStructural.setSuper(c, typeof(TestSetSuper.LeafNode), false);
   // Returning to LeafNode should bring back ShowMiddle and ShowLeaf, drop ShowSibling and keep
   // the added field "an", for 11 entries.
   string[] shouldHaveAfterSetSuper2 = {"Void ShowBase()", "Void ShowMiddle()", "Void ShowLeaf()",  "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()", "BaseNumber", "MiddleNumber", "LeafNumber", "an" };
   if (Validation.testMembers(NativeStructural.getMembers(c), shouldHaveAfterSetSuper2))
       Console.WriteLine("t5:   OK (3rd)");
   else { Console.WriteLine("t5:   NOT OK (3rd)"); return -1; }

   return 0;
  }


  static int Main(string[] args){

   // Any exception from t5 or the runtime calls is printed and turned into exit code -1, the same
   // code a failed check returns.
   try
   {
    return t5();
   }
  catch (Exception e)
   {
    Console.WriteLine(e);
    return -1;
   }    
  }  


 }
}
