/// <summary>
/// Times calls to methods attached to TestBed at runtime: for each of testLimit iterations, test6
/// copies Holder's method named "met" plus the index onto TestBed, looks it up again by its
/// signature string, and invokes it on one TestBed instance with argument 3. Main runs it, printing
/// any exception and returning -1, otherwise 0.
/// </summary>
public class Main1
{
    public static int testLimit = 2500;
    public void test6()
    {
        System.Console.WriteLine("Begin test 6: Invoking methods that were added to a class");

        TestBed testBed = new TestBed();
        System.Reflection.MethodInfo M = null;
        double elapsed_time = 0;
        double end_time = 0; double beg_time = 0;

        System.Object[] Params = { 3 };
        for (int i = 0; i < Main1.testLimit; i++)
        {
            M = typeof(Holder).GetMethod("met" + i);
            System.Reflection.NativeStructural.addMethod(typeof(TestBed), M);

            // Invoking needs the wrapped MethodInfo that TestBed now holds, not Holder's original.
            M = ((System.Reflection.MethodWrap)System.Reflection.NativeStructural.getMethod(typeof(TestBed), M.ToString())).mInfo;

            // Only the invoke sits inside this timing window, so adding and looking up methods is
            // excluded from the total.
            beg_time = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

            System.Reflection.NativeStructural.invoke(testBed, M, M.GetParameters(), Params);

            end_time = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

            elapsed_time += (end_time - beg_time);
        }
        System.Console.WriteLine("Elapsed time = " + elapsed_time);
    }

    public static int Main(string[] args)
    {
        Main1 M = new Main1();
        try
        {
            M.test6();
        }
        catch (System.Exception exc)
        {
            System.Console.WriteLine(exc);
            return (-1);
        }
        return (0);
    }
}
