/*
 * Adds testLimit static int fields, att0 to att9999, to TestBed via NativeStructural, then times
 * name lookups of each and prints elapsed milliseconds; Main returns -1 on an escaped exception,
 * else 0.
 */
using System;
using System.Reflection;

public class TestMain {

	public const int testLimit = 10000;

	public void test6d() {
        Console.WriteLine("Begin test 6d: Accesing static attributes (added at runtime) from a class");
		TestBed obj = new TestBed();
		RuntimeStructuralFieldInfo f;
		for (int i = 0; i < testLimit; i++) {
			f = new RuntimeStructuralFieldInfo("att" + i, typeof(int), 0, FieldAttributes.Static);
			NativeStructural.addField(typeof(TestBed), f);
		}
		// Timing starts after all additions, so only the getField loop is measured.
		double timeStart = DateTime.Now.TimeOfDay.TotalMilliseconds;
		for (int i = 0; i < testLimit; i++) {
			NativeStructural.getField(typeof(TestBed), "att" + i);
		}
		double timeEnd = DateTime.Now.TimeOfDay.TotalMilliseconds;
		Console.WriteLine("Elapsed time = " + (timeEnd - timeStart));
		
	}

	public static int Main(String[] args) {
		TestMain obj = new TestMain();
		
		try {
			obj.test6d();
		} catch(Exception e) {
			Console.WriteLine(e);
			return -1;
		}
		return 0;
	}
}
