/*
 * The program checks that a LeafProbe instance reports the members of a different class chain
 * after NativeStructural.setSuper is called on it with GrandChildProbe, and its own chain again
 * after a second call with LeafProbe. Each time, the members returned by
 * NativeStructural.getMembers are turned into lowercase strings by TestFun and compared with an
 * expected name list by Validation. The test returns -1 at the first mismatch and 0 when both
 * checks pass, and Main also turns any exception into -1.
 */
using System;
using System.Reflection;


namespace TestSetSuper{
	public class Holder{
		/// <summary>
		/// Assigning to the parameter changes only the method's local copy, so callers see no
		/// effect.
		/// </summary>
		public void IgnoreValueA(int par) {par=0;}
		public void IgnoreValueB(int par) {par=0;}
		public void IgnoreValueC(int par) {par=0;}
		public void IgnoreValueC2(int par) {par=0;}
		public void WriteAddedMessage () {System.Console.WriteLine("I'm an added Method");}
		public void anMObj () {System.Console.WriteLine("I'm an added Method");}
	}
	
	class BaseProbe
	{	public int BaseCounter;
		public void ShowBaseMethod(){ System.Console.WriteLine("ma method");}
	}
	class MiddleProbe : BaseProbe
	{	public int MiddleCounter;
		public void ShowMiddleMethod(){ System.Console.WriteLine("mb method");}
	}
	
	class LeafProbe : MiddleProbe
	{	public int LeafCounter;
		public void ShowLeafMethod(){ System.Console.WriteLine("mc method");}
	}

	class SiblingProbe : BaseProbe{
		public int SiblingCounter;
		public void ShowSiblingMethod(){ System.Console.WriteLine("mg method");}
	}
	class RootProbe 
	{	public int RootCounter;
		public void ShowRootMethod(){ System.Console.WriteLine("md method");}		
	}
	class ChildProbe : RootProbe
	{	public int ChildCounter;
		public void ShowChildMethod(){ System.Console.WriteLine("me method");}
	}
	class GrandChildProbe : ChildProbe
	{	public int GrandChildCounter;
		public void ShowGrandChildMethod(){ System.Console.WriteLine("mf  method: " + GrandChildCounter);}
	}

	class TestPrint{
		/// <summary>
		/// A null array prints nothing; MemberInfo entries print through getFullName and any other
		/// entry prints through ToString.
		/// </summary>
		public static void printMembers(object[] mems){
			if(mems == null) return;
			for(int i = 0; i < mems.Length; i++){
				if (mems[i] is MemberInfo) 
					System.Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
				else System.Console.WriteLine(mems[i].ToString());
			}
		}
	}

	// Contains additional functionality and testing tools
	partial class TestFun{
		public static String[] toStringArray(object[] m){
			String[] all = new String[m.Length];
			for(int i = 0; i < all.Length; i++){
				// Reflected members and wrapped methods both end up lowercased, so comparisons
				// ignore case.
				if(m[i] is MemberInfo){
					all[i] = getFullName((MemberInfo)m[i]);
					all[i]=all[i].ToLower();
				}
				else{
					// Any element that is neither a MemberInfo nor a MethodWrap fails this cast
					// and throws InvalidCastException.
					all[i] = ((MethodWrap)m[i]).Sig;
					// Removing the eight characters of "instance" turns "instance void m()" into "
					// void m()", and the leading space that remains is trimmed later in
					// Validation.
					if(all[i].StartsWith("instance"))
						all[i] = all[i].Substring(8, all[i].Length-8);
					all[i]=all[i].ToLower();
				}
			}
			return all;
		}
		
		public static String[] toStringArray (MemberInfo[] m){
			String[] all = new string[m.Length];
			for(int i = 0; i < all.Length; i++)
				all[i] = getFullName(m[i]);
			return all;
		}
		
		public static MemberInfo[] toMemberInfoArray (object[] o, bool methodsOnly) {
			// With the flag set, entries that are not MemberInfo are dropped; without it, every
			// element is cast and any non-MemberInfo element throws.
			if (methodsOnly) {
				System.Collections.ArrayList arr = new System.Collections.ArrayList ();
				for (int i = 0; i < o.Length; i++)
					if (o[i] is MemberInfo)
						arr.Add (o[i]);
				object[] castArr = arr.ToArray ();
				MemberInfo[] memb = new MemberInfo[castArr.Length];
				for (int i = 0; i < memb.Length; i++)
					memb[i] = (MemberInfo)castArr[i];
				return memb;
			} else {
				MemberInfo[] memb = new MemberInfo[o.Length];
				for (int i = 0; i < memb.Length; i++)
					memb[i] = (MemberInfo)o[i];
				return memb;
			}
		}
	}
	
	//Auxiliary class for testing
	class Validation{
		public static bool testMembers (object[] mems, string[] names) {
			// Counts must match, then each expected name must equal some trimmed entry; several
			// expected names may match the same entry, so {"a","a"} against {"a","b"} passes.
			if (mems.Length != names.Length) return false;
			String[] all = TestFun.toStringArray (mems);
			bool match = false;
			for(int i = 0; i < names.Length; i++){
				for (int j = 0; j < all.Length; j++)
					if (all[j].Trim().Equals (names[i].ToLower())) {
						match = true;
						break;
					}
				if(!match)
					return false;
				// Reset so the next expected name must find its own match.
				match = false;
			}
			return true;
		}
		
		public static bool testMember (object[] mems, string name) {
			String[] all = TestFun.toStringArray (mems);
			foreach (String s in all)
				if (s.Trim().Equals (name.ToLower())) return true;
			return false;
		}
	}

	class TestSetSuperFinal{
		public static int RunDiTest1(){ // tries to change the type and afterwards changes it back
			Console.WriteLine ("Running DI Test 1: Changing instance type and return to the original type...");
			LeafProbe c = new LeafProbe();	

			GrandChildProbe f = new GrandChildProbe();
 
			NativeStructural.setSuper (c, typeof(GrandChildProbe), true);
 
			// This list has ten entries, so getMembers must return exactly ten items for the check
			// to pass.
			String[] exp = {// methods and fields of the root hierarchy plus those inherited from object
					"Void ShowRootMethod()", "Void ShowChildMethod()", "Void ShowGrandChildMethod()","System.Type GetType()",
					"System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
					"RootCounter","ChildCounter","GrandChildCounter"};
			if (Validation.testMembers (NativeStructural.getMembers (c), exp)) Console.WriteLine ("t1:   OK");
			else {
				Console.WriteLine ("t1:   NOT OK");
				return (-1);
			}
			
			
			// change back 
			NativeStructural.setSuper (c, typeof(LeafProbe), true);
			
			String[] exp2 = {// methods and fields of the original hierarchy plus those inherited from object
					"Void ShowBaseMethod()", "Void ShowMiddleMethod()", "Void ShowLeafMethod()","System.Type GetType()",
					"System.String ToString()", "Boolean Equals(System.Object)", "Int32 GetHashCode()",
					"BaseCounter","MiddleCounter","LeafCounter"};
			if (Validation.testMembers (NativeStructural.getMembers (c), exp2)) Console.WriteLine ("t1:   OK (2nd)");
			else{			 
				Console.WriteLine ("t1:   NOT OK (2nd)");
				return (-1);
			}
			
			
 
			return 0;
		}

		

		static int Main(string[] args){
			try{
				// The test result becomes the process exit code: 0 on success, -1 on failure.
				return RunDiTest1();
			}catch(Exception e){
				Console.WriteLine(e);
				return -1;
			}
		}
	}
}
