using System;

partial class BenchmarkCSharp {

	/// <summary>
	/// Multiplies two mSIZE x mSIZE matrices n times; prints the time and four cells of the product.
	/// </summary>
	public object mm(int n) {
		mSIZE = 30;
		startTime = DateTime.Now;
		int[,] m1 = mkmatrix(mSIZE, mSIZE);
		int[,] m2 = mkmatrix(mSIZE, mSIZE);
		int[,] m3 = new int[mSIZE, mSIZE];
		for (int i = 0; i < n; i++)
			mmult(mSIZE, mSIZE, m1, m2, m3);
		stopTime = DateTime.Now;
		elapsedTime = ((DateTime)stopTime).Subtract((DateTime)startTime);
		object elap = ((TimeSpan)elapsedTime).TotalMilliseconds;
		Console.WriteLine("Matrix Multiply elapsed time: " + elap + " ms - " + m3[0,0] + " " + m3[2,3] + " " + m3[3,2] + " " + m3[4,4]);
		return elap;
	}
}
