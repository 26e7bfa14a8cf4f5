/*
 * Runs test5g on a new TestMain, printing any exception and returning -1, otherwise 0.
 */
using System;
public partial class TestMain
{
    public static int Main(String[] args)
    {
        TestMain t = new TestMain();
        try {
            t.test5g();
        } catch (Exception e) {
          Console.WriteLine(e);
          return -1;
        }
        return 0;
    }
}
