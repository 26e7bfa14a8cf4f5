/*
 * Runs a series of runtime structural changes on two small class hierarchies and checks the
 * members visible after each change. RunTest8 moves ProbeMiddle's parent from ProbeBase to
 * OtherLeaf, adds a field to one instance and a method to OtherLeaf, then moves the parent back.
 * After each step it compares NativeStructural.getMembers output with an expected list through
 * Validation, which reduces members to lowercase strings via TestFun and ignores order. Each
 * expected list assumes every earlier change is still in place. The first mismatch returns -1, as
 * does any exception caught in Main.
 */
namespace TestSetSuper {
    using System;
    using System.Runtime;
    using System.Reflection;
    using System.Collections;

    // classes used for testing
    class ProbeBase {
        public int a;
        public void ma() { Console.WriteLine("ma method"); }
    }
    /// <summary>
    /// The type whose parent RunTest8 replaces; ProbeLeaf below inherits every change made to it,
    /// which is why the test checks instances of both.
    /// </summary>
    class ProbeMiddle : ProbeBase {
        public int b;
        public void mb() { Console.WriteLine("mb method"); }
    }

    class ProbeLeaf : ProbeMiddle {
        public int c;
        public void mc() { Console.WriteLine("mc method"); }
    }

    class ProbeSibling : ProbeBase {
        public int g;
        public void mg() { Console.WriteLine("mg method"); }
    }

    /// <summary>
    /// Second chain, OtherBase to OtherMiddle to OtherLeaf; its methods md, me and mf are expected
    /// on ProbeMiddle and ProbeLeaf only while OtherLeaf is ProbeMiddle's parent.
    /// </summary>
    class OtherBase {
        public int d;
        public void md() { Console.WriteLine("md method"); }
    }

    class OtherMiddle : OtherBase {
        public int e;
        public void me() { Console.WriteLine("me method"); }
    }

    class OtherLeaf : OtherMiddle {
        public int f;
        public void mf() { Console.WriteLine("mf method: " + f); }
    }


    /// <summary>
    /// Supplies methods to be taken by reflection; RunTest8 uses only AddedMethod, fetched with
    /// typeof(Holder).GetMethod. The Reset methods assign to a by-value parameter, so callers see
    /// no change.
    /// </summary>
    public class Holder {
        public void ResetA(int par) { par = 0; }
        public void ResetB(int par) { par = 0; }
        public void ResetC(int par) { par = 0; }
        public void ResetC2(int par) { par = 0; }
        public void AddedMethod() { Console.WriteLine("I'm an added Method"); }
        public void anMObj() { Console.WriteLine("I'm an added Method"); }
    }


    class TestPrint {

        /// <summary>
        /// Prints one line per element: MemberInfo items through getFullName, anything else through
        /// its own ToString. A null array prints nothing, but a null element reaches ToString and
        /// throws.
        /// </summary>
        public static void printMembers(object[] mems) {
            if (mems == null)
                return;
            for (int i = 0; i < mems.Length; i++)
                if (mems[i] is MemberInfo)
                    Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
                else
                    Console.WriteLine(mems[i].ToString());
        }
    }

    class TestFun {
        /// <summary>
        /// Methods render as their full signature, for example "Void mb()", so overloads stay
        /// distinct; other members such as fields give only their name, for example "a", matching
        /// the plain names in the expected lists.
        /// </summary>
        public static String getFullName(MemberInfo m) {
            if (m is MethodInfo)
                return m.ToString();
            return m.Name;
        }

        /// <summary>
        /// Normalizes each element to a lowercase string for comparison. Elements that are not
        /// MemberInfo are cast to MethodWrap, so an element of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static String[] toStringArray(Object[] m) {
            String[] s = new String[m.Length];
            for (int i = 0; i < s.Length; i++)
                if (m[i] is MemberInfo) {
                    s[i] = getFullName((MemberInfo)m[i]);
                    s[i] = s[i].ToLower();
                } else {
                    s[i] = ((MethodWrap)m[i]).Sig;
                    // Drops the 8-character "instance" prefix; for example "instance void mg()"
                    // becomes " void mg()", and Validation's Trim removes the leftover leading
                    // space.
                    if (s[i].StartsWith("instance"))
                        s[i] = s[i].Substring(8, s[i].Length - 8);
                    s[i] = s[i].ToLower();
                }
            return s;
        }

        /// <summary>
        /// Matches the Object[] overload for MemberInfo input but keeps the original case.
        /// </summary>
        public static String[] toStringArray(MemberInfo[] m) {
            String[] s = new String[m.Length];
            for (int i = 0; i < s.Length; i++) {
                s[i] = getFullName(m[i]);
            }
            return s;
        }

        /// <summary>
        /// With methodsOnly, elements that are not MemberInfo are skipped, so the result may be
        /// shorter than o; without it, every element is cast and any non-MemberInfo element throws
        /// InvalidCastException.
        /// </summary>
        public static MemberInfo[] toMemberInfoArray(Object[] o, Boolean methodsOnly) {
            if (methodsOnly) {
                ArrayList list = new ArrayList();
                for (int j = 0; j < o.Length; j++)
                    if (o[j] is MemberInfo)
                        list.Add(o[j]);
                Object[] mArray = list.ToArray();

                MemberInfo[] m = new MemberInfo[mArray.Length];

                for (int i = 0; i < m.Length; i++) {
                    m[i] = (MemberInfo)mArray[i];
                }

                return m;
            } else {
                MemberInfo[] m = new MemberInfo[o.Length];

                for (int i = 0; i < m.Length; i++) {
                    m[i] = (MemberInfo)o[i];
                }

                return m;
            }
        }
    }

    class Validation {
        /// <summary>
        /// Passes when mems and names have the same count and every expected name, lowercased,
        /// equals some trimmed entry; order is ignored. Matching is done per name, so one entry can
        /// satisfy two equal names, and the count check alone ties the list sizes together.
        /// </summary>
        public static bool testMembers(Object[] mems, String[] names) {
            if (mems.Length != names.Length)
                return false;
            String[] sigsNames = TestFun.toStringArray(mems);
            Boolean found = false;
            for (int i = 0; i < names.Length; i++) {
                for (int j = 0; j < sigsNames.Length; j++)
                    if (sigsNames[j].Trim().Equals(names[i].ToLower())) {
                        found = true;
                        break;
                    }
                // found is reset after each hit so the next name starts unmatched; without the
                // reset, a later missing name would pass.
                if (!found)
                    return false;
                else
                    found = false;
            }

            return true;
        }

        /// <summary>
        /// Looks for one expected name with no count check, so extra members do not affect the
        /// result.
        /// </summary>
        public static bool testMember(Object[] mems, String name) {
            String[] sigsNames = TestFun.toStringArray(mems);
            foreach (String methodSig in sigsNames)
                if (methodSig.Trim().Equals(name.ToLower()))
                    return true;
            return false;
        }

    }

    // ------------------------
    // test driver
    // ------------------------
    class TestSetSuperFinal {

        public static int RunTest8() {
            //SUT: this component should return members correctly
            Console.WriteLine("Running DI Test 8P: Changing inheritance tree, add fields and methods and return to the original parent class (prototype model)...");
            // c and b exist before any change, so each check shows whether already created
            // instances see later changes to their types.
            ProbeLeaf c = new ProbeLeaf();
            ProbeMiddle b = new ProbeMiddle();

            // parent ProbeBase --> parent OtherLeaf (grandparent OtherMiddle)
            NativeStructural.setSuper(typeof(ProbeMiddle), typeof(OtherLeaf), false);

            // Expected while OtherLeaf is ProbeMiddle's parent: md, me and mf take the place of
            // ma, alongside the four System.Object methods and the fields b, c and a.
            string[] S_c = new string[] { "Void mb()", "Void mc()", "Void md()", "Void me()", "Void mf()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "b", "c", "a" };
            if (Validation.testMembers(NativeStructural.getMembers(c), S_c))
                Console.WriteLine("t8:   OK");
            else {
                Console.WriteLine("t8:   NOT OK");
                return -1;
            }

            String[] S_b = new String[] { "Void mb()", "Void md()", "Void me()", "Void mf()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b" };
            if (Validation.testMembers(NativeStructural.getMembers(b), S_b))
                Console.WriteLine("t8:   OK (2nd)");
            else {
                Console.WriteLine("t8:   NOT OK (2nd)");
                return -1;
            }

            // adding a field to b
            RuntimeStructuralFieldInfo field = new RuntimeStructuralFieldInfo("an", typeof(int), -1);
            // The field goes to instance b only: later lists for c never include "an", while S_b4
            // still expects it after the parent is restored.
            NativeStructural.addField(b, field);

            String[] S_b2 = new String[] { "Void mb()", "Void md()", "Void me()", "Void mf()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b", "an" };
            if (Validation.testMembers(NativeStructural.getMembers(b), S_b2))
                Console.WriteLine("t8:   OK (3rd)");
            else {
                Console.WriteLine("t8:   NOT OK (3rd)");
                return -1;
            }

            //SUT adding a method to a class
            MethodInfo method = typeof(Holder).GetMethod("AddedMethod");
            // Added to OtherLeaf rather than ProbeMiddle, so S_b3 and S_c2 expect AddedMethod to
            // reach b and c through inheritance.
            NativeStructural.addMethod(typeof(OtherLeaf), method);

            String[] S_b3 = new String[] { "Void mb()", "Void md()", "Void me()", "Void mf()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b", "an", "Void AddedMethod()" };
            if (Validation.testMembers(NativeStructural.getMembers(b), S_b3))
                Console.WriteLine("t8:   OK (4th)");
            else {
                Console.WriteLine("t8:   NOT OK (4th)");
                return -1;
            }

            String[] S_c2 = new String[] { "Void mb()", "Void mc()", "Void md()", "Void me()", "Void mf()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b", "c","Void AddedMethod()" };
            if (Validation.testMembers(NativeStructural.getMembers(c), S_c2))
                Console.WriteLine("t8:   OK (5th)");
            else {
                Console.WriteLine("t8:   NOT OK (5th)");
                return -1;
            }

            // parent OtherLeaf --> parent ProbeBase
            NativeStructural.setSuper(typeof(ProbeMiddle), typeof(ProbeBase), false);

            // With ProbeBase as parent again, ma is expected back, and md, me, mf and AddedMethod
            // drop out because they came only through OtherLeaf.
            String[] S_c3 = new String[] { "Void ma()", "Void mb()", "Void mc()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b", "c" };
            if (Validation.testMembers(NativeStructural.getMembers(c), S_c3))
                Console.WriteLine("t8:   OK (6th)");
            else {
                Console.WriteLine("t8:   NOT OK (6th)");
                return -1;
            }

            // b still lists "an", so the field added to the instance is expected to outlive the
            // parent change.
            String[] S_b4 = new String[] { "Void ma()", "Void mb()",
                            "System.Type GetType()", "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                            "a", "b", "an" };
            if (Validation.testMembers(NativeStructural.getMembers(b), S_b4))
                Console.WriteLine("t8:   OK (7th)");
            else {
                Console.WriteLine("t8:   NOT OK (7th)");
                return -1;
            }


            // Reached only when all seven checks pass.
            return 0;

        }

        /// <summary>
        /// The exit code is RunTest8's result; any exception, including one from the structural
        /// calls, is printed and turned into -1.
        /// </summary>
        static int Main(String[] args) {
            try {
                return RunTest8();
            }
            catch (Exception e) {
                Console.WriteLine(e);
                return -1;
            }
        }
    }
}
