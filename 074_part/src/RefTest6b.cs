/*
 * Measures how long it takes to remove the fields named att0 through att9999 from TestBed, one
 * call to NativeStructural.removeField at a time. It adds up the wall-clock time of each call and
 * prints the total. Main runs the test and turns any exception into exit code -1.
 */
using System.Diagnostics.Contracts;
public partial class TestBed
{
   
   public TestBed(){}
}
public class Point
{
   public int x;
   public int y;
   public int getX() { return x; }
   public void setX(int nX) { x = nX; }
   public int getY() { return y; }
   public void setY(int nY) { y = nY; }
}
public class TestMain
{
   public const int testLimit = 10000;

   public void test6b()
   {
      System.Console.WriteLine("Begin test 6b: Deleting static object attributes (present at compile time) from a class");


// Remove all attributes that we expect to exist -- note that this may leave the class 
//  unusable.

      TestBed testBed = new TestBed();

      double t0 = 0;
      double t1 = 0;
      double tTotal = 0;

      for (int i = 0; i < testLimit; i++)
      {
         t0 = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

         // Only this call sits between the two timestamps, so the loop's own overhead stays out of
         // tTotal.
         NativeStructural.removeField(typeof(TestBed), "att"+i);

         t1 = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

         tTotal += (t1 - t0);
      }

      System.Console.WriteLine("Elapsed time = "+ tTotal);

   }

   // Test Driver
   // ==============================================================

   public static int Main(string[] args)
   {
      TestMain f = new TestMain();
      try
      {
         f.test6b();
      }
      catch (System.Exception e)
      {
         System.Console.WriteLine(e);
         // A nonzero exit code marks failure, while the 0 returned below means the test ran to the
         // end.
         return -1;
      }
      return 0;
   }

}
