using System;
using System.Reflection;

namespace TestSetSuper
{
	// The other half of TestFun, shared by 006, 008, 014 and 034: a method prints by its signature,
	// any other member by its name.
	partial class TestFun{
		public static String getFullName(MemberInfo m){
			if (m is MethodInfo)
				return m.ToString();
			else
				return m.Name;
		}
	}
}
