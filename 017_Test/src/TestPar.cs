using System;

namespace Test{
	class Test2{
		public int c1=2;
	}
	class Test{
		private int c1 = 4;
		public int test(int a, int b, int c, int d, int e, int f){
			Console.WriteLine(a+b+c+d+e+f);
			// Returns 0 only when the six arguments sum to 21, as 1+2+3+4+5+6 does; any other sum
			// returns 1.
			return a+b+c+d+e+f==21?0:1;
		}
		public int test2(Test2 ts){
			Console.WriteLine(c1+ts.c1);
			// Expects this instance's 4 plus the argument's 2, giving 6; returns 0 on match, 1
			// otherwise.
			return c1+ts.c1==6?0:1;
		}
		public static int Main(string[] args){
			Console.WriteLine("\n\nStarting simple parameter test....");
			Test a= new Test();
			Test2 b =new Test2();
			// Counts mismatches: each check adds 0 on success or 1 on failure.
			int c=0;
			c+=a.test(1, 2, 3, 4, 5, 6);
			c+=a.test2(b);
			// The count is the exit code, so any mismatch fails the run.
			return c;
		}
	}
}
