/*
 * Runs a console check of structural changes made to a single LeafNode object, looking at what
 * NativeStructural.getMembers reports after each change. It first re-parents the object within its
 * own hierarchy and then to the unrelated OtherLeafNode hierarchy. It then adds Holder.anM to
 * OtherLeafNode and finally adds an int field to the object. After each step, Validation turns the
 * reported members into lowercase signature strings through TestFun and looks up every expected
 * name. The steps build on each other, so each expected list carries over the results of the
 * earlier steps; Main returns 0 when all four checks pass and -1 on the first mismatch or
 * exception.
 */
using System;
using System.Reflection;
using System.Collections;

namespace TestSetSuper
{
    /// <summary>
    /// Source of methods fetched by reflection; only anM is looked up here, by name in
    /// RunDynamicTest7.
    /// </summary>
    public class Holder
    {
        public void ClearParamA (int par) { par = 0; }
        public void ClearParamB (int par) { par = 0; }
        public void ClearParamC (int par) { par = 0; }
        public void ClearParamC2 (int par) { par = 0; }

        public void anM () => Console.WriteLine("I'm an added Method");
        public void anMObj () => Console.WriteLine("I'm an added Method");
    }

    class RootNode
    {
        public int a;
        public void ma() => Console.WriteLine("ma method");
    }

    class MidNode : RootNode{
        public int b;
        public void mb() => Console.WriteLine("mb method");
    }

    class LeafNode : MidNode{
        public int c;
        public void mc() => Console.WriteLine("mc method");
    }
    class SiblingNode : RootNode{
        public int SiblingValue;
        public void DescribeSiblingNode() => Console.WriteLine("mg method");
    }

    class OtherRootNode
    {
        public int OtherRootValue;
        public void DescribeOtherRootNode() => Console.WriteLine("md method");
    }

    class OtherMidNode : OtherRootNode{
        public int OtherMidValue;
        public void DescribeOtherMidNode() => Console.WriteLine("me method");
    }

    class OtherLeafNode : OtherMidNode{
        public int OtherLeafValue;
        public void DescribeOtherLeafNode() => Console.WriteLine("mf method: " + OtherLeafValue);
    }

    class TestPrint
    {
        public static void printMembers (object[] mems)
        {
            // A null array prints nothing; MemberInfo elements print as full names and anything
            // else through its own ToString.
            if (mems == null) return;
            for(int i = 0; i < mems.Length;i++)
                if (mems[i] is MemberInfo)
                    Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
                else
                    Console.WriteLine(mems[i].ToString());
        }
    }

    class TestFun
    {
        //closed currently only to methods, but may also work to
        // other types of fields
        public static string getFullName (MemberInfo m)
        {
            // Methods render as return type plus parameters, such as "Void ma()", while fields and
            // other members give only their name, such as "a"; the expected lists use exactly
            // these two forms.
            if (m is MethodInfo)
                return m.ToString();
            else
                return m.Name;
        }

        /// <summary>
        /// Each element must be either a MemberInfo or a MethodWrap, because every non-MemberInfo
        /// element is cast to MethodWrap.
        /// </summary>
        public static string[] toStringArray (object[] m){
            string[] s = new string[m.Length];
            for (int i = 0; i < s.Length; i++)
            {
                if (m[i] is MemberInfo)
                {
                    s[i] = TestFun.getFullName((MemberInfo) m[i]);
                    s[i] = s[i].ToLower(); //case insensitive
                }
                else
                {//is MethodWrap, cannot obtain full info anyway
                    s[i] = ((MethodWrap)m[i]).Sig;
                    if (s[i].StartsWith("instance"))
                        s[i] = s[i].Substring(8,s[i].Length-8);
                    s[i] = s[i].ToLower(); //case insensitive
                }
            }
            return s;
        }
        public static string[] toStringArray (MemberInfo[] m){
            string[] s = new string[m.Length];
            for (int i = 0; i < s.Length; i++)
                s[i] = TestFun.getFullName(m[i]);
            return s;
        }

        /// <summary>
        /// With methodsOnly set, the method keeps only MemberInfo elements and skips everything
        /// else; otherwise it casts every element, so all of them must be MemberInfo.
        /// </summary>
        public static MemberInfo[] toMemberInfoArray (object[] o, bool methodsOnly){
            if (methodsOnly)
            {
                ArrayList al = new ArrayList();
                for (int i = 0; i < o.Length; i++)
                    if (o[i] is MemberInfo)
                        al.Add(o[i]);
                object[] mi = al.ToArray();
                MemberInfo[] ret = new MemberInfo[mi.Length];
                for (int i = 0; i < ret.Length; i++)
                    ret[i] = (MemberInfo)mi[i];
                return ret;
            }
            else
            {
                MemberInfo[] ret = new MemberInfo[o.Length];
                for (int i = 0; i < ret.Length; i++)
                    ret[i] = (MemberInfo)o[i];
                return ret;
            }
        }
    }

    class Validation
    {
        //case insentitive names
        public static bool testMembers (object[] mems, string[] names)
        {
            // The count must match exactly, so one extra or missing reported member fails the
            // check before any names are compared.
            if (mems.Length != names.Length)
                return false;
            string [] ms = TestFun.toStringArray(mems);
            bool found = false;
            for (int i = 0; i < names.Length; i++)
            {
                for (int j=0; j < ms.Length; j++)
                    if (ms[j].Trim().Equals(names[i].ToLower()))
                    {
                        found = true;
                        break;
                    }
                if (! found)
                    return false;
                // Reset for the next expected name; each name must be found on its own.
                found = false;
            }
            return true;
        }

        /// <summary>
        /// As in testMembers, the name is lowered and the signatures trimmed before they are
        /// compared.
        /// </summary>
        public static bool testMember (object[] mems, string name){
            string[] ms = TestFun.toStringArray(mems);
            // Returns true on the first match; an empty mems array gives false.
            foreach(string s in ms)
                if (s.Trim().Equals(name.ToLower()))
                    return true;
            return false;
        }
    }

    class TestSetSuperFinal
    {
        public static int RunDynamicTest7()
        {
            Console.WriteLine("Running DI Test 7: Changing instance type inside its hierarchy and out of its hierarchy, adding a field and a method (prototype model)...");
            LeafNode ins = new LeafNode();
            Object[] mems;
            // Re-parents within the LeafNode hierarchy. The expected list keeps fields a, b and c
            // but drops mc, and adds Object's four public methods, for 9 entries in total.
            NativeStructural.setSuper(ins, typeof(MidNode), false);

            string[] names = new string[]{"Void ma()",
                                 "Void mb()",
                                 "System.Type GetType()",
                                 "System.String ToString()",
                                 "Boolean Equals(System.Object)",
                                 "Int32 GetHashCode()",
                                 "a", "b", "c"
            };

            if (Validation.testMembers(NativeStructural.getMembers(ins), names))
                Console.WriteLine("t7:   OK");
            else
            {
                Console.WriteLine("t7:   NOT OK");
                return -1;
            }

            // Moves the object out of its hierarchy. The expected list swaps in the three Describe
            // methods but keeps the original fields a, b and c, and it names none of the
            // Other*Value fields, for 10 entries.
            NativeStructural.setSuper(ins, typeof(OtherLeafNode), false);

            names = new string[]{"Void DescribeOtherRootNode()",
                                 "Void DescribeOtherMidNode()",
                                 "Void DescribeOtherLeafNode()",
                                 "System.Type GetType()",
                                 "System.String ToString()",
                                 "Boolean Equals(System.Object)",
                                 "Int32 GetHashCode()",
                                 "a","b","c"
            };

            mems = NativeStructural.getMembers(ins);
            if (Validation.testMembers(mems, names))
                Console.WriteLine("t7:   OK (2nd)");
            else
            {
                Console.WriteLine("t7:   NOT OK (2nd)");
                return -1;
            }

            // The method is added to the OtherLeafNode type, not to the instance; the third check
            // still expects "Void anM()" on ins, which now has OtherLeafNode as its parent.
            MethodInfo mi = typeof(Holder).GetMethod("anM");
            NativeStructural.addMethod(typeof(OtherLeafNode), mi);

            names = new string[]{"Void DescribeOtherRootNode()",
                                 "Void DescribeOtherMidNode()",
                                 "Void DescribeOtherLeafNode()",
                                 "Void anM()",
                                 "System.Type GetType()",
                                 "System.String ToString()",
                                 "Boolean Equals(System.Object)",
                                 "Int32 GetHashCode()",
                                 "a","b","c"
            };

            mems = NativeStructural.getMembers(ins);
            if (Validation.testMembers(mems, names))
                Console.WriteLine("t7:   OK (3rd)");
            else
            {
                Console.WriteLine("t7:   NOT OK (3rd)");
                return -1;
            }

            // Adds an int field named "an" directly to the instance; the fourth list grows to 12
            // entries with "an" appended.
            RuntimeStructuralFieldInfo fi = new RuntimeStructuralFieldInfo("an", typeof(int), -1);
            NativeStructural.addField(ins, fi);

            names = new string[]{"Void DescribeOtherRootNode()",
                                 "Void DescribeOtherMidNode()",
                                 "Void DescribeOtherLeafNode()",
                                 "Void anM()",
                                 "System.Type GetType()",
                                 "System.String ToString()",
                                 "Boolean Equals(System.Object)",
                                 "Int32 GetHashCode()",
                                 "a","b","c","an"
            };

            mems = NativeStructural.getMembers(ins);
            if (Validation.testMembers(mems, names))
                Console.WriteLine("t7:   OK (4th)");
            else
            {
                Console.WriteLine("t7:   NOT OK (4th)");
                return -1;
            }

            return 0;
        }

        static int Main (string[] args)
        {
            try
            {
                // Each check returns -1 as soon as it fails, so a failure in an earlier step stops
                // the later steps from running.
                return RunDynamicTest7();
            }
            catch (Exception e)
            {
                // Any exception from the structural calls is printed and mapped to the same -1
                // exit code as a failed check.
                Console.WriteLine(e);
                return -1;
            }
        }
    }
}
