using System;

public partial class TestMain
{
	public const int testLimit = 10000;

	/// <summary>
	/// The static counterpart of tests 3e and 3f: looking up fields that TestBed doesn't have.
	/// </summary>
	public void test6e()
	{
		Console.WriteLine("Begin test 6e: Accesing non existing static attributes from a class");
		TestBed tb = new TestBed();
		double start = DateTime.Now.TimeOfDay.TotalMilliseconds;
		for (int i = 0; i < testLimit; i++)
		{
			try
			{
				NativeStructural.getField(typeof(TestBed), "DNEatt" + i);
			}
			catch (MissingFieldException)
			{
			}
		}
		double end = DateTime.Now.TimeOfDay.TotalMilliseconds;
		Console.WriteLine("Elapsed time = " + (end - start));
	}
}
