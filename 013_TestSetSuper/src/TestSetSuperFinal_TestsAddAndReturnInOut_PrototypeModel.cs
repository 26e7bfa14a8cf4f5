/*
 * Exercises a runtime structural-reflection API: it reparents GrandChildItem from ChildItem onto
 * SiblingItem, adds a field to each of two instances and a method to SiblingItem, then restores
 * the original parent. After each step, NativeStructural.getMembers on an instance is compared by
 * Validation.testMembers against a list of expected names. TestFun first turns each returned entry
 * into a lowercase string. Order matters: each expected list assumes every earlier change is still
 * in place, and the first mismatch ends the run with -1.
 */
using System;
using System.Reflection;
using System.Collections;
using TestSetSuper;

namespace TestSetSuper
{
    /// <summary>
    /// Supplies methods for reflection lookup; only anM is fetched below, and its body is what
    /// SiblingItem gains. The int-taking methods overwrite only their own copy of the parameter, so
    /// they have no effect on the caller.
    /// </summary>
    public class Holder
    {
        public void ma(int par) { par = 0; }
        public void mb(int par) { par = 0; }
        public void mc(int par) { par = 0; }
        public void ZeroArgumentVariant(int par) { par = 0; }
        public void anM() { Console.WriteLine("I'm an added Method"); }
        public void anMObj() { Console.WriteLine("I'm an added Method"); }
    }
    /// <summary>
    /// Root of the ParentItem/ChildItem/GrandChildItem chain whose members a, b, c and ma, mb, mc
    /// appear in the expected lists.
    /// </summary>
    class ParentItem
    {
        public int a;
        public void ma() { Console.WriteLine("ma method"); }
    }

    class ChildItem : ParentItem
    {
        public int b;
        public void mb() { Console.WriteLine("mb method"); }
    }

    class GrandChildItem : ChildItem
    {
        public int c;
        public void mc() { Console.WriteLine("mc method"); }
    }

    /// <summary>
    /// Alternate parent for GrandChildItem; mg is the method expected to appear only while this
    /// class is its superclass.
    /// </summary>
    class SiblingItem : ParentItem
    {
        public int SiblingValue;
        public void mg() { Console.WriteLine("mg method"); }
    }


    /// <summary>
    /// A separate three-level chain with no link to ParentItem.
    /// </summary>
    class OtherRoot
    {
        public int RootValue;
        public void ShowRoot() { Console.WriteLine("md method"); }
    }

    class OtherChild : OtherRoot
    {
        public int ChildValue;
        public void ShowChild() { Console.WriteLine("me method"); }
    }

    class OtherGrandChild : OtherChild
    {
        public int GrandChildValue;
        public void ShowGrandChild() { Console.WriteLine("mf method: " + GrandChildValue); }
    }

    class TestPrint
    {
        /// <summary>
        /// Prints one line per entry, using getFullName for a MemberInfo and ToString for anything
        /// else; a null array prints nothing, while a null element would throw.
        /// </summary>
        public static void printMembers(Object[] mems)
        {
            if (mems is null)
                return;

            for (int i = 0; i < mems.Length; i++)
                if (mems[i] is MemberInfo)
                    Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
                else 
                    Console.WriteLine(mems[i].ToString());
        }


    }
    class TestFun
    {
        /// <summary>
        /// Methods print as their signature, e.g. "Void ma()", so overloads stay distinct; fields
        /// and other members print only their name, e.g. "a".
        /// </summary>
        public static String getFullName(MemberInfo m)
        {
            if (m is MethodInfo)
                return m.ToString();

            return m.Name;
        }


        /// <summary>
        /// Normalizes a getMembers result for comparison. Entries that are not MemberInfo are cast
        /// to MethodWrap, so an entry of any other type throws InvalidCastException.
        /// </summary>
        public static String[] toStringArray(Object[] m)
        {
            String[] a = new String[m.Length];
            for (int i = 0; i < a.Length; i++)
            {
                if (m[i] is MemberInfo)
                {
                    a[i] = getFullName((MemberInfo)m[i]);
                    a[i] = a[i].ToLower();
                }
                else
                {
                    a[i] = ((MethodWrap)m[i]).Sig;
                    // Drops the eight-character prefix "instance" and keeps what follows,
                    // including its space: "instance Void anM()" would become " void anm()", which
                    // is why the callers trim before comparing.
                    if (a[i].StartsWith("instance"))
                        a[i] = a[i].Substring(8, a[i].Length - 8);
                    a[i] = a[i].ToLower();
                }
            }
            return a;
        }
        
        /// <summary>
        /// Same as the overload above for typed input, but without lowercasing.
        /// </summary>
        public static String[] toStringArray(MemberInfo[] m)
        {
            String[] a = new String[m.Length];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = getFullName(m[i]);
            }
            return a;
        }

        /// <summary>
        /// With methodsOnly, keeps every MemberInfo entry (fields included) and drops the rest;
        /// otherwise casts all entries and throws InvalidCastException on the first one that is not
        /// a MemberInfo.
        /// </summary>
        public static MemberInfo[] toMemberInfoArray(Object[] o, bool methodsOnly)
        {
            MemberInfo[] mi;

            if (methodsOnly)
            {
                ArrayList l = new ArrayList();
                for (int i = 0; i < o.Length; i++)
                    if (o[i] is MemberInfo)
                        l.Add(o[i]);

                Object[] o2 = l.ToArray();
                mi = new MemberInfo[o2.Length];

                for (int i = 0; i < mi.Length; i++)
                    mi[i] = (MemberInfo)o2[i];

                return mi;
            }

            mi = new MemberInfo[o.Length];

            for (int i = 0; i < mi.Length; i++)
                mi[i] = (MemberInfo)o[i];

            return mi;

        }
    }


    class Validation
    {
        /// <summary>
        /// Passes when the counts match and each expected name, lowercased, equals some trimmed
        /// member string; order is irrelevant. Matching is not one-to-one: a name listed twice can
        /// hit the same member, so with equal counts a different member could go unchecked.
        /// </summary>
        public static bool testMembers(Object[] mems, String[] names)
        {
            // Because the counts must match first, a pass with distinct names means the two lists
            // hold exactly the same set of strings.
            if (mems.Length != names.Length)
                return false;

            String[] ms = TestFun.toStringArray(mems);
            bool isInStr = false;

            for (int i = 0; i < names.Length; i++)
            {
                for (int j = 0; j < ms.Length; j++)
                    if (ms[j].Trim().Equals(names[i].ToLower()))
                    { isInStr = true; break; }

                // if name[i] was not found in the test m (isInStr == false)
                // all is wrong
                if (isInStr)
                    isInStr = false;
                else
                    return false;
            }
            //all is good. Same length and everything in names was found
            return true;
        }

        /// <summary>
        /// True if any member string equals the lowercased name; unlike testMembers, extra members
        /// don't matter.
        /// </summary>
        public static bool testMember(Object[] mems, String name)
        {
            String[] ms = TestFun.toStringArray(mems);
            foreach(String s in ms)
                if(s.Trim().Equals(name.ToLower()))
                    return true;

            return false;
        }

    }


    class TestSetSuperFinal
    {

        // All original members should be present
        public static int RunInheritanceTest9()
        {
            Console.WriteLine("Running DI Test 9P: Changing inheritance tree out of this its hierarchy," +
                " add fields and methods and return to the original parent class (prototype model)...");
            GrandChildItem c = new GrandChildItem();
            GrandChildItem c2 = new GrandChildItem();

            // Expected afterwards: mc and c from GrandChildItem, mg from SiblingItem, and a and ma
            // from ParentItem, plus the field b, but not mb.
            NativeStructural.setSuper(typeof(GrandChildItem), typeof(SiblingItem), false);

            // Test 1
            String[] n = { "Void ma()", "Void mc()", "Void mg()",
                           "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)",
                           "Int32 GetHashCode()", "a", "c", "b" };

            if (Validation.testMembers(NativeStructural.getMembers(c), n))
                Console.WriteLine("t9:   OK");
            else
            {
                Console.WriteLine("t9:   NOT OK");
                return -1; //finish
            }

            // Test 2 (add field)
            RuntimeStructuralFieldInfo rsfi = new RuntimeStructuralFieldInfo("an", typeof(int), -1);
            // Added to instance c only; the 4th check expects c2 to lack it.
            NativeStructural.addField(c, rsfi);

            String[] n2 = { "Void ma()", "Void mc()", "Void mg()", "System.Type GetType()",
                            "System.String ToString()", "Boolean Equals(System.Object)","Int32 GetHashCode()",
                            "a", "c", "b", "an" };

            if (Validation.testMembers(NativeStructural.getMembers(c), n2))
                Console.WriteLine("t9:   OK (2nd)");
            else
            {
                Console.WriteLine("t9:   NOT OK (2nd)");
                return -1; //finish
            }

            // Holder.anM is looked up by name; GetMethod returns null if it is missing, and
            // addMethod would then receive null.
            MethodInfo mi = typeof(TestSetSuper.Holder).GetMethod("anM");
            // Test 3 (add method)
            NativeStructural.addMethod(typeof(SiblingItem), mi);

            // anM was added to the type SiblingItem, yet c is expected to list it, because
            // GrandChildItem currently inherits from SiblingItem.
            String[] n3 = { "Void ma()", "Void mc()", "Void mg()", "System.Type GetType()",
                            "System.String ToString()", "Boolean Equals(System.Object)","Int32 GetHashCode()",
                            "a", "c", "b", "an", "Void anM()" };

            if (Validation.testMembers(NativeStructural.getMembers(c), n3))
                Console.WriteLine("t9:   OK (3rd)");
            else
            {
                Console.WriteLine("t9:   NOT OK (3rd)");
                return -1; //finish
            }

            // Test 4 (add field to another object)
            RuntimeStructuralFieldInfo rsfi2 = new RuntimeStructuralFieldInfo("anObj", typeof(int), -1);
            NativeStructural.addField(c2, rsfi2);

            // c2 sees anM through its type but has anObj instead of an, so per-instance fields
            // stay per-instance while type-level methods are shared.
            String[] n4 = { "Void ma()", "Void mc()", "Void mg()", "Void anM()", "System.Type GetType()",
                            "System.String ToString()", "Boolean Equals(System.Object)","Int32 GetHashCode()",
                            "a", "c", "b", "anObj" };

            if (Validation.testMembers(NativeStructural.getMembers(c2), n4))
                Console.WriteLine("t9:   OK (4th)");
            else
            {
                Console.WriteLine("t9:   NOT OK (4th)");
                return -1; //finish
            }


            // Return back to original configurations
            NativeStructural.setSuper(typeof(GrandChildItem), typeof(ChildItem), false);

            // After ChildItem is restored as parent, mb returns, mg and anM disappear, and c keeps
            // its instance field an.
            String[] n5 = { "Void ma()", "Void mb()", "Void mc()",  "System.Type GetType()",
                            "System.String ToString()", "Boolean Equals(System.Object)","Int32 GetHashCode()",
                            "a", "b", "c", "an"};

            if (Validation.testMembers(NativeStructural.getMembers(c), n5))
                Console.WriteLine("t9:   OK (5th)");
            else
            {
                Console.WriteLine("t9:   NOT OK (5th)");
                return -1; //finish
            }

            // c2 likewise keeps anObj across the parent change.
            String[] n6 = { "Void ma()", "Void mb()", "Void mc()",  "System.Type GetType()",
                            "System.String ToString()", "Boolean Equals(System.Object)","Int32 GetHashCode()",
                            "a", "b", "c", "anObj"};

            if (Validation.testMembers(NativeStructural.getMembers(c2), n6))
                Console.WriteLine("t9:   OK (6th)");
            else
            {
                Console.WriteLine("t9:   NOT OK (6th)");
                return -1; //finish
            }

            return 0; //finish
        }


        /// <summary>
        /// The exit code is 0 only when all six checks pass; any exception is printed and mapped to
        /// -1.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                return RunInheritanceTest9();
            }
            catch (Exception e) { Console.WriteLine(e); return -1;}
        }
    }

}
