/*
 * Builds integer matrices numbered row by row and multiplies them with a triple loop; Main prints
 * the milliseconds mm returns for size 1000.
 */
using System;

partial class BenchmarkCSharp {  

    public object startTime;
    public object stopTime;
    public object elapsedTime;
	private int mSIZE;
	
    static void Main(string[] args) {
        // Output to standard output stream
        Console.WriteLine ("Start C# benchmark");
		BenchmarkCSharp csbench = new BenchmarkCSharp();
		// 30 / 30 is 1, so mm receives 1000.
		int n = 30 / 30;
        object msecs = csbench.mm(n * 1000);
        Console.WriteLine("Total C# benchmark time: " + msecs + " ms");
        Console.WriteLine ("End C# benchmark");
    }

	public int[,] mkmatrix(int rows, int cols) {
		int count = 1;
		int[,] m = new int[rows,cols];
		int i, j;
		for (i = 0; i < rows; i++)
			for (j = 0; j < cols; j++) {
				// Numbering is row-major, so a 2x2 matrix becomes 1,2 / 3,4.
				m[i,j] = count++;
			}
		return m;
	}

    public void mmult(int rows, int cols, int[,] m1, int[,] m2, int[,] m3) {
        int i, j, k;
        int val;
	for (i = 0; i < rows; i++)
	  for (j = 0; j < cols; j++) {
	    val = 0;
	    // k runs to cols, so m1 needs cols columns and m2 needs cols rows.
	    for (k = 0; k < cols; k++) {
	      val += m1[i, k] * m2[k, j];
	    }
	    m3[i, j] = val;
	  }
    }
}
