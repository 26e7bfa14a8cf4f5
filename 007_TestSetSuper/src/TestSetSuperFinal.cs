/*
 * Tests a runtime API (NativeStructural) that adds fields and methods to the LeafNode class and to
 * a single LeafNode instance, then changes parent classes and checks the reflected members after
 * each change. Holder supplies the method bodies that get attached. The node classes form two
 * unrelated three-level chains plus a side branch, which serve as the alternative parents.
 * Validation compares each member list with an expected name list, using TestFun to turn the
 * members into lower-cased strings. Each check depends on the changes made before it, so the steps
 * must run in order.
 */
using System;
using System.Reflection;
using System.Collections;

namespace TestSetSuper
{
    public class Holder
    {
        /// <summary>
        /// Each of these assigns only to its by-value copy of par, so the caller's argument is
        /// never changed.
        /// </summary>
        public void ResetParamOne(int par) {par = 0;}
        public void ResetParamTwo(int par) {par = 0;}
        public void ResetParamThree(int par) {par = 0;}
        public void ResetParamFour(int par) {par = 0;}

        /// <summary>
        /// RunDiTest10 attaches anM to the LeafNode type and anMObj to one instance only. Both
        /// print the same text.
        /// </summary>
        public void anM() {Console.WriteLine("I'm an added Method");}
        public void anMObj() {Console.WriteLine("I'm an added Method");}
    }

    /// <summary>
    /// SideNode also derives from BaseNode. Moving LeafNode under SideNode keeps a and ma but swaps
    /// b and mb for g and mg.
    /// </summary>
    class BaseNode 
    {
        public int a;
        public void ma() {Console.WriteLine("ma method");}
    }

    class MiddleNode:BaseNode 
    {
        public int b;
        public void mb() {Console.WriteLine("mb method");}
    }

    class LeafNode:MiddleNode 
    {
        public int c;
        public void mc() {Console.WriteLine("mc method");}
    }

    class SideNode:BaseNode
    {
        public int g;
        public void mg() {Console.WriteLine("mg method");}
    }

    /// <summary>
    /// This chain shares no members with BaseNode's chain, so placing t1 under OtherLeafNode
    /// removes every LeafNode-side member.
    /// </summary>
    class OtherBaseNode 
    {
        public int d;
        public void md() {Console.WriteLine("md method");}
    }

    class OtherMiddleNode:OtherBaseNode 
    {
        public int e;
        public void me() {Console.WriteLine("me method");}
    }

    class OtherLeafNode:OtherMiddleNode 
    {
        public int f;
        public void mf() {Console.WriteLine("mf  method: "+f);}
    }

    class TestPrint
    {
        /// <summary>
        /// A null array prints nothing. MemberInfo entries print through getFullName, and any other
        /// entry prints through its ToString.
        /// </summary>
        public static void printMembers(Object [] mems)
        {
            if (mems == null) return;
            for (int i=0; i<mems.Length; i++)
            {
                if (mems[i] is MemberInfo)
                    Console.WriteLine(TestFun.getFullName((MemberInfo) mems[i]));
                else
                    Console.WriteLine(mems[i].ToString());
            }
        }
    }

    // utility methods
    class TestFun
    {
        /// <summary>
        /// Methods render with their signature, for example "Void ma()", while fields and other
        /// members render as their bare Name, for example "a". This matches the two formats used in
        /// the expected arrays.
        /// </summary>
        public static String getFullName(MemberInfo m)
        {
            if (m is MethodInfo)
                return m.ToString();
            else 
                return m.Name;
        }
        /// <summary>
        /// An entry that is not a MemberInfo is cast to MethodWrap, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public static String[] toStringArray (Object [] m)
        {
            String [] res = new String [m.Length];
            for (int i=0; i<res.Length; i++)
            {
                if (m[i] is MemberInfo)
                {
                    res[i] = getFullName((MemberInfo)m[i]);
                    // Output is lower-cased so that comparison in testMembers and testMember
                    // ignores case.
                    res[i] = res[i].ToLower();
                }
                else
                {
                    res[i] = ((MethodWrap)m[i]).Sig;
                    // Only the 8-character prefix is cut, so a Sig of "instance void f()" becomes
                    // " void f()". The leading space is removed later by Trim in Validation.
                    if (res[i].StartsWith("instance"))
                            res[i] = res[i].Substring(8, res[i].Length - 8);
                    res[i] = res[i].ToLower();
                }
            }
            return res;
        }
        /// <summary>
        /// Unlike the Object[] overload, this one keeps the original case.
        /// </summary>
        public static String[] toStringArray(MemberInfo [] m)
        {
            String [] res = new String [m.Length];
            for (int i=0; i<res.Length; i++)
                res[i] = getFullName(m[i]);
            return res;
        }

        /// <summary>
        /// With methodsOnly set, non-MemberInfo entries are dropped. Otherwise every entry is cast,
        /// and the first non-MemberInfo entry throws.
        /// </summary>
        public static MemberInfo[] toMemberInfoArray (Object [] o, Boolean methodsOnly)
        {
            if (methodsOnly)
            { // filter out non MemberInfo objects
                ArrayList l = new ArrayList();
                for (int i=0; i<o.Length; i++)
                {
                    if (o[i] is MemberInfo)
                        l.Add(o[i]);
                }
                Object [] o2 = l.ToArray();
                MemberInfo [] res = new MemberInfo[o2.Length];
                for (int i=0; i<res.Length; i++)
                    res[i] = (MemberInfo) o2[i];
                return res;
            }
            else
            {
                MemberInfo [] res = new MemberInfo[o.Length];
                for (int i=0; i<res.Length; i++)
                    res[i] = (MemberInfo) o[i];
                return res;
            }
        }
        
    }

    class Validation
    {
        /// <summary>
        /// Returns true only if the counts are equal and every name matches some trimmed member
        /// string, ignoring case. found is reset after each name so that each search starts false.
        /// </summary>
        public static Boolean testMembers (Object[] mems, String [] names)
        {
            if (mems.Length != names.Length)
            {
                return false;
            }
            String [] memsStr = TestFun.toStringArray(mems);
            Boolean found = false;
            for (int i=0; i<names.Length; i++)
            { 
                // search in memsStr for names[i]
                for (int j=0; j<memsStr.Length; j++)
                    if (memsStr[j].Trim().Equals(names[i].ToLower()))
                    {
                        found = true;
                        break;
                    }

                if (!found)
                    return false;
                found = false;
            }
            return true;
        }
        /// <summary>
        /// An empty mems array returns false, and the first match returns true.
        /// </summary>
        public static Boolean testMember(Object [] mems, String name)
        {
            String [] memsStr = TestFun.toStringArray(mems);
            for (int i=0; i<memsStr.Length; i++)
                if (memsStr[i].Trim().Equals(name.ToLower()))
                    return true;
            return false;
        }
    }

    class TestSetSuperFinal
    {

        /// <summary>
        /// Returns 0 only if all four checks pass. It returns -1 at the first failure.
        /// </summary>
        public static int RunDiTest10()
        {
            Console.WriteLine("Running DI Test 10: Add fields and methods to objects and classes, perform type and parent class changes, and return to the original parent classes and types...");

            LeafNode o = new LeafNode();
            LeafNode t1 = new LeafNode(); // will be used to apply consequent super changes
            
            RuntimeStructuralFieldInfo f1 = new RuntimeStructuralFieldInfo("an", typeof(int), -1);
            NativeStructural.addField(typeof(LeafNode), f1);
            f1 = new RuntimeStructuralFieldInfo("anObj", typeof(int), -1);
            NativeStructural.addField(o, f1);

            MethodInfo m2 = typeof (Holder).GetMethod("anM");
            NativeStructural.addMethod (typeof(LeafNode), m2);
            m2 = typeof (Holder).GetMethod("anMObj");
            NativeStructural.addMethod (o, m2);

            // Expected: b and mb disappear while g and mg appear. The additions made to o, both
            // type-level and instance-level, are still expected afterwards.
            NativeStructural.setSuper (typeof(LeafNode), typeof(SideNode), true);
            String [] expected = {/*fields*/ "a", "c", "g", "an", "anObj",
                              /*methods*/ "Void ma()", "Void mc()", "Void mg()", "Void anM()",
                              "Void anMObj()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()"};
            
            // The expected array holds 5 fields and 9 methods, so getMembers(o) must return
            // exactly 14 entries.
            if (Validation.testMembers(NativeStructural.getMembers(o), expected)) Console.WriteLine("t10:   OK"); else {Console.WriteLine ("t10:   NOT OK");return -1;}
            
            // This changes the parent through the instance t1. The expected list contains only
            // OtherLeafNode's chain, without a, c or the added "an".
            NativeStructural.setSuper (t1, typeof(OtherLeafNode), true);
            String [] expected2 = {/*fields*/ "f", "e", "d",
                                /*methods*/ "Void mf()", "Void me()", "Void md()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()"};
            if (Validation.testMembers (NativeStructural.getMembers(t1), expected2)) Console.WriteLine("t10:   OK (2nd)"); else { Console.WriteLine ("t10:   NOT OK (2nd)");return -1;}
            
            // Restoring MiddleNode as LeafNode's parent is expected to bring back b and mb and
            // drop g and mg.
            NativeStructural.setSuper (typeof(LeafNode), typeof(MiddleNode), true);
            String [] expected3 = {/*fields*/ "a", "c", "b", "an", "anObj",
                                /*methods*/ "Void ma()", "Void mc()", "Void mb()", "Void anM()",
                                "Void anMObj()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()"};
            if (Validation.testMembers(NativeStructural.getMembers(o), expected3)) Console.WriteLine("t10:   OK (3rd)"); else { Console.WriteLine ("t10:   NOT OK (3rd)");return -1;}
            
            // After t1 returns to LeafNode, it is expected to see the type-level "an" and anM, but
            // not anObj or anMObj, which were added to o alone.
            NativeStructural.setSuper (t1, typeof(LeafNode), true);
            String [] expected4 = {/*fields*/ "a", "b", "c", "an",
                                /*methods*/ "Void ma()", "Void mb()", "Void mc()", "Void anM()", "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()"};
            if (Validation.testMembers (NativeStructural.getMembers(t1), expected4)) Console.WriteLine("t10:   OK (4th)"); else { Console.WriteLine ("t10:   NOT OK (4th)");return -1;}
            
            return 0; // all pass
        }

        static int Main (String [] args)
        {
            try{
                // Any exception from a structural call is printed and turned into the same -1 exit
                // code as a failed check.
                return RunDiTest10();
            }
            catch (Exception e) {Console.WriteLine(e);return -1;}
        }


    }

}
