/*
 * Runs a console check that moves an ItemLeaf instance onto the OtherLeaf hierarchy with
 * NativeStructural.setSuper, adds an int field named an, then moves it back to ItemLeaf. After
 * each step it compares the members from NativeStructural.getMembers with an expected list. The
 * Item and Other classes have different method names, so each switch shows in the methods, while
 * the expected fields stay BaseValue, MiddleValue and LeafValue. Validation turns members into
 * lowercase strings through TestFun and matches them by name, and Main returns 0 only if every
 * check passes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
namespace TestSetSuper
{
public class Holder
{
public void ZeroArgumentA (int par)
{
par = 0;
}
public void ZeroArgumentB (int par)
{
par = 0;
}
public void ZeroArgumentC (int par)
{
par = 0;
}
public void ShowAddedMethod() => Console.WriteLine("I'm an added Method");
public void anMObj() => Console.WriteLine("I'm an added Method");
public void ZeroArgumentC2 (int par)
{
par = 0;
}
}
class ItemBase
{
public int BaseValue;
public void ShowBase()=>Console.WriteLine("ma method");
}
class ItemMiddle : ItemBase
{
public int MiddleValue;
public void ShowMiddle()=>Console.WriteLine("mb method");
}
class ItemLeaf : ItemMiddle
{
public int LeafValue;
public void ShowLeaf()=>Console.WriteLine("mc method");
}
class ItemSibling : ItemBase
{
public int SiblingValue;
public void ShowSibling()=>Console.WriteLine("mg method");
}

class OtherBase
{
public int OtherBaseValue;
public void ShowOtherBase()=>Console.WriteLine("md method");
}
class OtherMiddle : OtherBase
{
public int OtherMiddleValue;
public void ShowOtherMiddle()=>Console.WriteLine("me method");
}
class OtherLeaf : OtherMiddle
{
public int OtherLeafValue;
public void ShowOtherLeaf()=>Console.WriteLine("mf method: "+ OtherLeafValue);
}

class TestPrint
{
public static void printMembers(Object[] mems)
{
// A null array prints nothing, and entries that are not MemberInfo fall back to ToString.
if(mems==null)
return;
for(int i=0; i<mems.Length; i++)
if(mems[i] is MemberInfo)
Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
else
Console.WriteLine(mems[i].ToString());
}
}

partial class TestFun
{
//convert Object[] to string[]
public static string[] toStringArray(Object[] m)
{
// Each entry must be a MemberInfo or a MethodWrap, because any other object makes the MethodWrap
// cast throw.
string[] s = new string[m.LongLength];
for (int i = 0; i < s.Length; i++)
if(m[i] is MemberInfo)
{
s[i] = getFullName((MemberInfo)m[i]);
s[i] = (s[i]).ToLower();// making it lower case string
}
else
{
s[i] = ((MethodWrap)m[i]).Sig;
// Removing the "instance" prefix keeps the space after it, so "instance void Foo()" becomes " void
// foo()". This is why Validation trims before it compares.
if(s[i].StartsWith("instance"))
s[i]=s[i].Substring (8, (s[i]).Length-8);
s[i] = (s[i]).ToLower();// making it lower case string
}

return s;
}

//convert MemberInfo array to string[]
public static string[] toStringArray(MemberInfo[] m)
{
// Unlike the Object[] overload, these names are not lowercased.
string[] s = new string[m.LongLength];
for (int i = 0; i < s.Length; i++)
s[i] = getFullName(m[i]);
return s;
}

public static MemberInfo[] toMemberInfoArray(Object[] o, bool methodsOnly)
{
// With methodsOnly, non-MemberInfo entries are dropped and the remaining order is kept.
if (methodsOnly)
{
System.Collections.ArrayList al = new System.Collections.ArrayList();
int i;
for(i=0; i<o.Length; i++)
if(o[i] is MemberInfo)
al.Add(o[i]);
Object[] ary = al.ToArray();
MemberInfo[] m = new MemberInfo[ary.Length];
for (i = 0; i < m.Length; i++)
m[i] = (MemberInfo)ary[i];
return m;
}
else
{
// Every element must be a MemberInfo, or the cast throws.
MemberInfo[] m = new MemberInfo[o.LongLength];
for (int i = 0; i < m.Length; i++)
m[i] = (MemberInfo)o[i];
return m;
}
}
}

class Validation
{
public static bool testMembers(Object[] mems, string[] names)
{
// Equal counts plus every name found give an exact match only without duplicates. For example,
// names {a, a} against members {a, b} still pass.
if(mems.Length != names.Length)
return false;
string[] entities = TestFun.toStringArray(mems);
bool found = false;

// Names are lowercased and entities are trimmed, so matching ignores case and outer spaces.
for(int i=0; i<names.Length; i++)
{
for(int j=0; j<entities.Length; j++)
if((entities[j].Trim()).Equals(names[i].ToLower()))
{
found = true;
break;
}
if(!found)
return false;
// The flag is reset so the next name must find its own match.
found = false;
}
return true;
}

/// <summary>
/// Unlike testMembers, no count is checked, and it returns true on the first match.
/// </summary>
public static bool testMember(Object[] mems, string name)
{
string[] entities = TestFun.toStringArray(mems);

foreach (string s in entities)
if (s.Trim().Equals(name.ToLower()))
return true;
// no match was found
return false;
}
}

class TestSetSuperFinal
{
public static int RunDynamicInheritanceTest()
{
Console.WriteLine("Running DI Test 2P: Changing instance type and return to the original type, adding an attribute (prototype model)...");
ItemLeaf c = new ItemLeaf();
NativeStructural.setSuper(c, typeof(OtherLeaf), false);
string[] expected = new string[]
{
"Void ShowOtherBase()","Void ShowOtherMiddle()","Void ShowOtherLeaf()","System.Type GetType()",
"System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","BaseValue","MiddleValue","LeafValue"
};
// The methods should come from the Other hierarchy, but the fields are still the original Item
// ones.
if(Validation.testMembers(NativeStructural.getMembers(c), expected))
Console.WriteLine("t2:   OK");
else
{
Console.WriteLine("t2:   NOT OK");
return -1;
}

//adding attribute(s) should work
RuntimeStructuralFieldInfo rsfi = new RuntimeStructuralFieldInfo ("an", typeof(int), -1);
// The field added after the switch is expected to appear alongside the existing fields.
NativeStructural.addField(c, rsfi);
string[] expected2 = new string[]
{
"Void ShowOtherBase()","Void ShowOtherMiddle()","Void ShowOtherLeaf()","System.Type GetType()",
"System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","BaseValue","MiddleValue","LeafValue", "an"
};
if(Validation.testMembers(NativeStructural.getMembers(c), expected2))
Console.WriteLine("t2:   OK (2nd)");
else
{
Console.WriteLine("t2:   NOT OK (2nd)");
return -1;
}

//the original state should be available back
NativeStructural.setSuper(c, typeof(ItemLeaf), false);
string[] expected3 = new string[]
{
"Void ShowBase()","Void ShowMiddle()","Void ShowLeaf()","System.Type GetType()",
"System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","BaseValue","MiddleValue","LeafValue", "an"
};
if(Validation.testMembers(NativeStructural.getMembers(c), expected3))
Console.WriteLine("t2:   OK (3rd)");
else
{
Console.WriteLine("t2:   NOT OK (3rd)");
return -1;
}

return 0;
}

private static int Main(string[] args)
{
try
{
return RunDynamicInheritanceTest();
}
catch (Exception e)
{
// An exception is printed and reported as -1, the same as a failed check.
Console.WriteLine(e);
return -1;
}
}

}
}
