/*
 * Runs one console test that uses NativeStructural to move a LeafRecord instance out of its
 * hierarchy, change the moved-to type, and move it back. After each of the three steps it checks
 * the members that NativeStructural.getMembers reports for the object against an expected list.
 * Validation compares the two lists ignoring order and case, after TestFun turns each entry into a
 * string. The steps share one object and must run in order, because each expected list depends on
 * the one before it. Main returns 0 when all checks pass, and -1 on the first failed check or on
 * any exception.
 */
using System;
using System.Reflection;

/*
Tests modifying the superclass of a class reflected object
 */
namespace TestSetSuper
{
    /// <summary>
    /// Holds methods that can be fetched by reflection; t6 fetches only anM and adds it to
    /// SiblingRecord.
    /// </summary>
    public class Holder
    {
        public void ResetFirst(int par) { 
            par = 0;
        }
        public void ResetSecond(int par) {
            par = 0;
        }
        public void ResetThird(int par) {
            par = 0;
        }
        public void ResetFourth(int par) {
            par = 0;
        }
        public void anM() => Console.WriteLine("I'm an added Method");
        public void anMObj() => Console.WriteLine("I'm an added Method");

    }

    //hierarchy
    //---------
    class BaseRecord
    {
        public int BaseValue;
        public void PrintBase() => Console.WriteLine("ma method");
    }
    /// <summary>
    /// DerivedRecord and LeafRecord sit under BaseRecord, and SiblingRecord derives from BaseRecord
    /// directly, so BaseRecord is the only shared ancestor of the two types t6 switches between.
    /// </summary>
    class DerivedRecord : BaseRecord
    {
        public int DerivedValue;
        public void PrintDerived() => Console.WriteLine("mb method");
    }
    class LeafRecord : DerivedRecord
    {
        public int LeafValue;
        public void PrintLeaf() => Console.WriteLine("mc method");
    }

    class SiblingRecord : BaseRecord
    {
        public int SiblingValue;
        public void PrintSibling() => Console.WriteLine("mg method");
    }
    /// <summary>
    /// OtherBase's chain shares only Object with the BaseRecord types, and t6 does not use it.
    /// </summary>
    class OtherBase
    {
        public int OtherBaseValue;
        public void PrintOther() => Console.WriteLine("md method");
    }
    class OtherDerived : OtherBase
    {
        public int OtherDerivedValue;
        public void PrintOtherDerived() => Console.WriteLine("me method");
    }
    class OtherLeaf : OtherDerived
    {
        public int OtherLeafValue;
        public void PrintOtherLeaf() => Console.WriteLine("mf method: " + OtherLeafValue);
    }

    class TestPrint
    {
        public static void printMembers(Object[] mems)
        {
            // A null array prints nothing; a MemberInfo prints through getFullName, and any other
            // entry prints through ToString.
            if (mems == null) return;
            for (int i = 0; i < mems.Length; i++)
            {
                if (mems[i] is MemberInfo)
                    Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
                else Console.WriteLine(mems[i].ToString());
            }
        }
    }

    class TestFun
    {
        public static string getFullName(MemberInfo m)
        {
            // MethodInfo.ToString gives the return type and signature, such as "Void PrintBase()",
            // while fields give only their name, such as "BaseValue"; the expected arrays in t6
            // follow these two forms.
            if (m is MethodInfo)
                return m.ToString();
            return m.Name;

        }

        public static string[] toStringArray(Object[] m)
        {
            string[] r = new string[m.Length];
            for (int i = 0; i < r.Length; i++)
            {
                if (m[i] is MemberInfo)
                {
                    r[i] = getFullName((MemberInfo)m[i]);
                    r[i] = r[i].ToLower(); //Case-insensitive comparison  
                }
                else
                {
                    // An entry that is not a MemberInfo must be a MethodWrap, or the cast throws
                    // InvalidCastException.
                    r[i] = ((MethodWrap) m[i]).Sig;
                    // Substring(8) drops the eight letters of "instance", so a Sig of "instance
                    // void anM()" becomes " void anM()"; the space left in front is removed later
                    // by Trim in Validation.
                    if (r[i].StartsWith("instance"))
                        r[i] = r[i].Substring(8, r[i].Length - 8);
                    r[i] = r[i].ToLower();
                }
            }
            return r;
        }

        public static string[] toStringArray(MemberInfo[] m)
        {
            string[] r = new string[m.Length];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = getFullName(m[i]);
            }
            return r;
        }

        public static MemberInfo[] toMemberInfoArray(Object[] o, bool methodsOnly)
        {
            // FieldInfo is also a MemberInfo, so this filter keeps fields as well as methods and
            // drops only the other entries.
            if (methodsOnly)
            {
                System.Collections.ArrayList ar = new System.Collections.ArrayList();
                for (int i = 0; i < o.Length; i++)
                    if (o[i] is MemberInfo) ar.Add(o[i]);
                Object[] ao = ar.ToArray();
                MemberInfo[] m = new MemberInfo[ao.Length];
                for (int i = 0; i < m.Length; i++)
                    m[i] = (MemberInfo)ao[i];
                return m;
                
            }
            else
            {
                // This branch casts every entry and throws if any entry is not a MemberInfo.
                MemberInfo[] m = new MemberInfo[o.Length];
                for (int i = 0; i < m.Length; i++)
                    m[i] = (MemberInfo)o[i];
                return m;
            }
        }
    }

    //note: ignore order
    class Validation
    {
        //validates if the members in mems contains all the member names in names
        public static bool testMembers(Object[] mems, String[] names)
        {
            // The loop below only checks that each name is present, so the equal count is what
            // keeps extra members from passing.
            if (mems.Length != names.Length)
            {
                return false;
            }

            string[] signs = TestFun.toStringArray(mems);
            bool ok = false;
            for (int i = 0; i < names.Length; i++)
            {
                for (int j = 0; j < signs.Length; j++)
                {
                    // Only the signatures are trimmed, and only the names are lowered here, since
                    // toStringArray has already lowered the signatures.
                    if (signs[j].Trim().Equals(names[i].ToLower()))
                    {
                        ok = true;
                        break;
                    }
                }
                if (!ok)
                {
                    return false;
                }
                // The flag is reset so that each name needs a match of its own.
                ok = false;
            }
            return true;
        }

        //validates if the member "String name" is amongst "mems"
        public static bool testMember(Object[] mems, String name)
        {
            // As in testMembers, the name is lowered and the signatures trimmed before they are
            // compared.
            String[] sig = TestFun.toStringArray(mems);
            // Returns at the first match; an empty array gives false.
            foreach (String s in sig)
                if (s.Trim().Equals(name.ToLower()))
                    return true;
            return false;
        }

    }

    class TestSetSuperFinal
    {
        public static int t6()
        {

            Console.WriteLine("Running DI Test 6P: Changing instance type out of its hierarchy " +
                              "and return to the original type, adding a method (prototype model)...");
            //Changing instance type out of its hierarchy and then
            //put on its hierarchy again
            LeafRecord obj = new LeafRecord();
            NativeStructural.setSuper(obj, typeof(SiblingRecord), false);
            // This list expects methods from BaseRecord and SiblingRecord only, but fields from
            // the original LeafRecord chain and no SiblingValue.
            String[] expected = { "Void PrintBase()", "Void PrintSibling()", "System.Type GetType()", "System.String ToString()",
                "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                "BaseValue", "DerivedValue", "LeafValue" };
            if (Validation.testMembers(NativeStructural.getMembers(obj), expected))
                Console.WriteLine("t6:   OK");
            else { 
                Console.WriteLine("t6:   NOT OK"); 
                return -1;
            }

            //Adding a method to the pseudoclass
                MethodInfo mAdded = typeof(Holder).GetMethod("anM");
                // The method is added to the type SiblingRecord, not to obj; the next check
                // expects obj to see anM through that type.
                NativeStructural.addMethod(typeof(SiblingRecord), mAdded);
                String[] expected2 = { "Void PrintBase()", "Void PrintSibling()", "System.Type GetType()", "Void anM()",
                "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                "BaseValue", "DerivedValue", "LeafValue" };
            if (Validation.testMembers(NativeStructural.getMembers(obj), expected2))
                Console.WriteLine("t6:   OK (2nd)");
            else
            {
                Console.WriteLine("t6:   NOT OK (2nd)");
                return -1;
            }

            // After the return to LeafRecord, this list expects PrintDerived and PrintLeaf back
            // and both PrintSibling and anM gone.
            String[] expected3 = { "Void PrintBase()", "Void PrintDerived()", "Void PrintLeaf()", 
                "System.Type GetType()",
                "System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
                "BaseValue", "DerivedValue", "LeafValue" };
            NativeStructural.setSuper(obj, typeof(LeafRecord), false);
            if (Validation.testMembers(NativeStructural.getMembers(obj), expected3))
                Console.WriteLine("t6:   OK (3rd)");
            else
            {
                Console.WriteLine("t6:   NOT OK (3rd)");
                return -1;
            }

            return 0;
        }

        static int Main(string[] args)
        {
            // Any exception thrown by t6 or by the NativeStructural calls is printed and reported
            // as -1, the same code a failed check returns.
            try
            {
                return t6();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return -1;

            }

        }
    }
}
