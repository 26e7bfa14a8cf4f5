/*
 * Test program that changes an object's base type at runtime and checks which members it then
 * exposes. Main runs t4, which builds a C, calls NativeStructural.setSuper to move it under G and
 * then back to C, and after each step compares NativeStructural.getMembers against an expected
 * name list. Validation turns the members into lowercase strings through TestFun.toStringArray and
 * matches them against the expected names. The A–B–C, A–G and D–E–F classes give the hierarchies
 * to switch between.
 */
using System;
using System.Collections;
using System.Reflection;

namespace TestSetSuper {
	public class Holder {

		public void ClearArgumentA(int par){
			// par is passed by value, so this assignment changes only the local copy and the
			// caller's value stays the same.
			par = 0;
		}
		public void ClearArgumentB(int par){
			par = 0;
		}
		public void ClearArgumentC(int par){
			par = 0;
		}
		public void ClearArgumentC2(int par){
			par = 0;
		}
		public void WriteAddedMethod() => Console.WriteLine("I'm an added Method"); //an expression-bodied method, recognized from C# 6
		public void anMObj() => Console.WriteLine("I'm an added Method");
		
	}
	#region Classes
	class A {
		public int a;

		public void ma(){
			Console.WriteLine("ma method");
		}
	}
	class B:A{
		public int b;

		public void mb(){
			Console.WriteLine("mb method");
		}
	}
	class C:B{
		public int c;

		public void mc(){
			Console.WriteLine("mc method");
		}

	}
	class G:A{
		public int g;

		public void mg(){
			Console.WriteLine("mg method");
		}
	}

	class D {
		public int d;

		public void md(){
			Console.WriteLine("md method");
		}
	}
	class E:D{
		public int e;

		public void me(){
			Console.WriteLine("me method");
		}
	}
	class F:E{
		public int f;

		public void mf(){
			Console.WriteLine("mf  method: "+f);
		}
	}

	#endregion


	#region Utilities
	class TestPrint{
		public static void printMembers(object[] mems){
			if(mems==null)
				return;
			for(int i=0;i<mems.Length ;i++)
				if(mems[i] is MemberInfo)
					Console.WriteLine(TestFun.getFullName((MemberInfo)mems[i]));
				else
					Console.WriteLine(mems[i].ToString());
		}
		
	}
	partial class TestFun{
		public static String[] toStringArray(Object[] m){
			String[] names=new String[m.Length];
			for(int i=0; i < names.Length; i++){
				if(m[i] is MemberInfo){
					names[i]=getFullName((MemberInfo)m[i]);// MemberInfo's toString is different in CLI...
					names[i]=names[i].ToLower();
				}
				else{
					// Any entry that is not a MemberInfo is cast to MethodWrap, so an element of
					// another type throws InvalidCastException here.
					names[i]=((MethodWrap)m[i]).Sig;
					if(names[i].StartsWith("instance"))//this is very app specific...method wrap is really an obsolete mechanism...
						names[i]=names[i].Substring(8,names[i].Length-8);
					names[i]=names[i].ToLower();
				}
			}
			return names;
		}

		public static String[] toStringArray(MemberInfo[] m){
			String[] names=new String[m.Length];
			for(int i=0; i < names.Length; i++){
				names[i]=getFullName(m[i]);
			}
			return names;
		}
		public static MemberInfo[] toMemberInfoArray(Object[] o, bool methodsOnly){
			// With methodsOnly, non-MemberInfo entries are dropped, so the result can be shorter
			// than o; otherwise every element is cast, and one non-MemberInfo throws.
			if(methodsOnly){
				ArrayList tmp=new ArrayList();
				for(int i=0;i < o.Length;i++){
					if(o[i] is MemberInfo)
						tmp.Add(o[i]);
				}
				Object[] ts=tmp.ToArray();
				MemberInfo[] m=new MemberInfo[ts.Length];
				for(int i=0;i < m.Length ;i++){ 
					m[i]=(MemberInfo)ts[i];
				}	
				return m;
			}
			else{
				MemberInfo[] m=new MemberInfo[o.Length];
				for(int i=0;i< m.Length ;i++){
					m[i]=(MemberInfo)o[i];
				}
				return m;
			}
				
		}
		
		

	}
	class Validation{
	
		public static bool testMembers(Object[] mems,String[] names){ 
			// Equal counts are required first, so extra or missing members fail even if every
			// expected name is found.
			if(mems.Length!=names.Length)
				return false;
			String[] memnames=TestFun.toStringArray(mems);
			bool res=false;
			for(int i=0;i<names.Length;i++){
				for(int j=0;j<memnames.Length ;j++){
					
					// Matching is unordered and case-insensitive, but two equal expected names can
					// both match the same member, so this is not a strict one-to-one check.
					if(memnames[j].Trim().Equals(names[i].ToLower())){
					
						res=true;
						break;}
				}
				if(!res)
					return res;
				// The flag is reset so each expected name must find its own match.
				res=false;
			}
			return true;
		}
		//this method may become outdated, since the interface type names could be in any format...
		public static bool testMember(Object[] mems,String name){
			// True as soon as any member string, trimmed, equals the lowercased name; an empty
			// mems returns false.
			String[] members=TestFun.toStringArray(mems);
			foreach(String s in members)
				if(s.Trim().Equals(name.ToLower()))
					return true;
			return false;
		}
	}



	#endregion
	class TestSetSuperFinal{
		

		public static int t4(){
			Console.WriteLine("Running DI Test 4: Changing instance type out of its hierarchy and return to the original type...");
			C c=new C();
			NativeStructural.setSuper(c,typeof(G),true);
			// After moving under G, only the members of A, G and object are expected: eight
			// entries, with B and C members gone.
			String[] expected={"Void ma()","Void mg()","System.Type GetType()", "System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","a","g"};
			if(Validation.testMembers(NativeStructural.getMembers(c),expected))
				Console.WriteLine("t4:   OK"); else {Console.WriteLine("t4:   NOT OK"); return -1;}
			NativeStructural.setSuper(c,typeof(C),true);
			// Returning to C should bring back a, b, c and their methods: ten entries.
			String[] expected2={"Void ma()","Void mb()","Void mc()","System.Type GetType()", "System.String ToString()","Boolean Equals(System.Object)","Int32 GetHashCode()","a","b","c"};
			if(Validation.testMembers(NativeStructural.getMembers(c),expected2))
				Console.WriteLine("t4:   OK (2nd)"); else {Console.WriteLine("t4:   NOT OK (2nd)"); return -1;}



			return 0;
		}
		static int Main(String[] args){
			try{
				return t4();
			}
			catch(Exception e){
				// Any exception is printed and reported as the same -1 failure code as a failed
				// check.
				Console.WriteLine(e);
				return -1;
			}
		}
	}

}
