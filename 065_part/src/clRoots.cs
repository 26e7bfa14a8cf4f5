/*
 * Keeps the distinct roots found so far in a fixed array of MAX_ROOTS slots and gives each one a
 * 1-based index.
 */
using System;

class clRoots {
    public complexNumber[] root = null;
    public int nor = 0;
    public int grad = 0;
    public int MAX_ROOTS = 10;

    public clRoots() {
        nor = 0;
        grad = 0;
        root = new complexNumber[MAX_ROOTS];
        for (int i = 0; i < MAX_ROOTS; i++) {
            root[i] = new complexNumber(0.0, 0.0);
        }
    }

    /// <summary>
    /// Returns the 1-based index of the first stored root within squared distance 2*EPS of z; if
    /// none is that close, it appends z and returns the new count as its index.
    /// </summary>
    public int process_root(complexNumber z, double EPS) {
        for (int i = 0; i < nor; i++) {
            Console.WriteLine(z.sub(root[i]).magnitude2() + ", " + (2.0 * EPS));
            if (z.sub(root[i]).magnitude2() < 2.0 * EPS) {
                return i + 1;
            }
        }

        root[nor] = z;
        nor++;
        return nor;
    }
}
