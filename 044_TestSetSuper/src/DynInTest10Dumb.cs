/*
 * Defines sample class hierarchies and donor methods for structural-change tests, plus helpers
 * that turn member lists into lowercased signature strings and check them against expected names.
 * RootType and OtherRootType head two separate hierarchies whose types can be attached as parents.
 * Holder supplies methods that are looked up by name. Member arrays may mix MemberInfo objects
 * with MethodWrap objects: toStringArray renders MemberInfo through getFullName and MethodWrap
 * through its Sig. The Validation methods then compare those strings with the expected names, also
 * lowercased.
 */
using System;
using System.Collections;
using System.Reflection;
namespace TestSetSuper
{
	/// <summary>
	/// AddedMethodOne and anMObj are fetched with GetMethod by name elsewhere, so renaming them
	/// breaks those lookups.
	/// </summary>
	public class Holder{
		public void ZeroArgumentA(int par){
			par = 0;
		}
		public void ZeroArgumentB(int par){
			par = 0;
		}
		public void ZeroArgumentC(int par){
			par = 0;
		}
		public void ZeroArgumentD(int par){
			par = 0;
		}
		public void AddedMethodOne(){
			Console.WriteLine("I'm an added Method");
		}
		public void anMObj(){
			Console.WriteLine("I'm an added Method");
		}
	}
	internal class RootType{
		public int RootValue;
		public void PrintRoot (){Console.WriteLine("ma method");}
	}
	internal class LevelOneType:RootType{
		public int LevelOneValue;
		public void PrintLevelOne (){Console.WriteLine("mb method");}
	}
	internal class LevelTwoType:LevelOneType{
		public int LevelTwoValue;
		public void PrintLevelTwo (){Console.WriteLine("mc method");}
	}
	internal class SiblingType:RootType{
		public int SiblingValue;
		public void PrintSibling (){Console.WriteLine("mg method");}
	}

	internal class OtherRootType {
		public int OtherRootValue;
		public void PrintOtherRoot(){Console.WriteLine("md method");}
	}

	internal class OtherChildType:OtherRootType {
		public int OtherChildValue;
		public void PrintOtherChild(){Console.WriteLine("me method");}
	}

	internal class OtherGrandchildType:OtherChildType {
		public int OtherGrandchildValue;
		public void PrintOtherGrandchild(){Console.WriteLine("mf method: "+OtherGrandchildValue);}
	}

//TEST FUNCTIONS

	internal class TestPrint{
		public static void printMembers(object[] mems){
			if (mems==null)
				return;
			for (int i =0;i<mems.Length;i++)
			{
				if (mems[i] is MemberInfo)
					Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
				else
					Console.WriteLine(mems[i].ToString());
			}
		}

	}

	internal class TestFun{
		/// <summary>
		/// Methods render with return type and parameters, e.g. "Void PrintRoot()"; fields and
		/// other members render by name only, e.g. "RootValue".
		/// </summary>
		public static string getFullName(MemberInfo m){
			if (m is MethodInfo)
				return m.ToString();
			else
				return m.Name;
		}
		public static string[] toStringArray(object[] m){
			string[] res = new string[m.Length];
			for (int i=0;i<res.Length;i++)
			{
				if (m[i] is MemberInfo)
				{
					res[i] = getFullName((MemberInfo)m[i]);
					res[i] = res[i].ToLower();
				}
				else
				{
					// Any element that is not a MemberInfo is cast to MethodWrap, so an element of
					// any other type throws InvalidCastException here.
					res[i] = ((MethodWrap)m[i]).Sig; 
					// The prefix is cut so that, for example, "instance void x()" becomes " void
					// x()", which matches MethodInfo text once it is lowercased and Validation
					// trims the leading space.
					if (res[i].StartsWith("instance"))
						res[i] = res[i].Substring(8,res[i].Length-8);
					res[i] = res[i].ToLower();
				}
			}
			return res;
		}
		public static string[] toStringArray(MemberInfo[] m){
			string[] res = new string[m.Length];
			for (int i=0;i<res.Length;i++)
			{
				res[i] = getFullName(m[i]);
			}
			return res;
		}
		/// <summary>
		/// With methodsOnly, non-MemberInfo elements are dropped; otherwise every element is cast,
		/// so a non-MemberInfo element throws.
		/// </summary>
		public static MemberInfo[] toMemberInfoArray(object[] o,bool methodsOnly){
			if (methodsOnly){
				ArrayList al = new ArrayList();
				for (int i=0;i<o.Length;i++)
				{
					if (o[i] is MemberInfo)
						al.Add(o[i]);	
				}
				object[] obj = al.ToArray();
				MemberInfo[] m = new MemberInfo[obj.Length];
				for (int i=0;i<m.Length;i++)
					m[i] = (MemberInfo)obj[i];
				return m;
			}
			else
			{
				MemberInfo[] m = new MemberInfo[o.Length];
				for (int i=0;i<m.Length;i++)
				{
					m[i] = (MemberInfo)o[i];
				}
				return m;
			}
		}
	}
	internal class Validation{
		/// <summary>
		/// Returns true only when the counts match and every expected name, lowercased, equals some
		/// trimmed member string; order is ignored, and one member string may satisfy several
		/// expected names.
		/// </summary>
		public static bool testMembers(object[] mems,string[] names){
			if (mems.Length!=names.Length)
				return false;
			string[] realNames = TestFun.toStringArray(mems);
			bool toReturn = false;
			for (int i=0;i<names.Length;i++)
			{
				for (int j=0;j<realNames.Length;j++)
				{
					if (realNames[j].Trim().Equals(names[i].ToLower()))
					{
						toReturn = true;
						break;
					}
				}
				if (!toReturn)
					return false;
				// Reset so the next expected name must find its own match.
				toReturn = false;
			}
			return true;
		}
		public static bool testMember(object[] mems,string name){
			// Comparison is against the lowercased, trimmed text, so name is lowered to match.
			string[] toTest = TestFun.toStringArray(mems);
			foreach (string s in toTest)
				if (s.Trim().Equals(name.ToLower()))
					return true;
			return false;
		}
	}
}
