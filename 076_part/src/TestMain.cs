using System;

public partial class TestMain
{
	public static int Main(String[] args)
	{
		TestMain master = new TestMain();
		
		// Any exception from the test is printed and becomes exit code -1; otherwise 0.
		try 
		{
			master.test6e();
		}
		catch(Exception e)
		{
			System.Console.WriteLine(e);
			return -1;
		}

		return 0;
	}
}
