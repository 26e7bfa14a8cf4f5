/// <summary>
/// Measures how long it takes to rebase MidWidget onto OtherLeafWidget and then reflectively call
/// OtherLeafWidget.Ping on a MidWidget instance, summed over LOOPS iterations. Each iteration
/// restores BaseWidget as the base after the timed span, so every pass starts from the declared
/// hierarchy. Main returns 0 on success, or prints the exception and returns -1.
/// </summary>
internal class TestSetSuperFinal
{
    /// <summary>
    /// Elapsed times are summed over all iterations rather than averaged.
    /// </summary>
    public static int LOOPS = 10000;

    public static int inTChangeTestCM()
    {
        System.Console.WriteLine("Running inheritance tree change benchmark...");
    
        double tk1 = 0;
        double tk2 = 0;
        double diff = 0;

        MidWidget widget = new MidWidget();

        // Looked up once, outside the loop, so no reflection lookup cost is timed.
        System.Reflection.MethodInfo ping = typeof(OtherLeafWidget).GetMethod("Ping");

        // Empty because Ping takes no parameters.
        object[] args = {};

        for (int i = 0; i < LOOPS; i++)
        {
            // The readings are a monotonic clock's, in milliseconds, so a run crossing midnight
            // still adds the true interval to diff.
            tk1 = System.Diagnostics.Stopwatch.GetTimestamp() * 1000.0 / System.Diagnostics.Stopwatch.Frequency;
            // MidWidget's base becomes OtherLeafWidget, so widget can then be invoked with Ping,
            // which MidWidget does not inherit by default.
            System.Reflection.NativeStructural.setSuper(typeof(MidWidget), typeof(OtherLeafWidget), true);
            System.Reflection.NativeStructural.invoke(widget, ping, ping.GetParameters(), args);
            tk2 = System.Diagnostics.Stopwatch.GetTimestamp() * 1000.0 / System.Diagnostics.Stopwatch.Frequency;
            diff = diff + (tk2-tk1);
            // Outside the timed span, so the restore cost never reaches diff.
            System.Reflection.NativeStructural.setSuper(typeof(MidWidget), typeof(BaseWidget), true);
        }

        // With LOOPS at 0, this prints "Total time: 0".
        System.Console.WriteLine("Total time: " + diff);

        return 0;
    }

    private static int Main(string[] args)
    {
        try
        {
            return inTChangeTestCM();
        }
        catch(System.Exception e)
        {
            System.Console.WriteLine(e);
            // Any exception from setSuper or invoke ends the run with exit code -1.
            return -1;
        }
    }
}

internal class BaseWidget
{
    public int BaseValue;

    public void ReportBase()
    {
      System.Console.WriteLine("ma method");
    }
}

/// <summary>
/// This is the class the benchmark rebases, and LeafWidget derives from it.
/// </summary>
internal class MidWidget : BaseWidget
{
    public int MidValue;

    public void ReportMid()
    {
      System.Console.WriteLine("mb method");
    }
}

internal class LeafWidget : MidWidget
{
    public int LeafValue;

    public void ReportLeaf()
    {
      System.Console.WriteLine("mc method");
    }
}

internal class SideWidget : BaseWidget
{
    public int SideValue;

    public void ReportSide()
    {
      System.Console.WriteLine("mg method");
    }
}

internal class OtherBaseWidget
{
    public int OtherBaseValue;

    public void ReportOtherBase()
    {
      System.Console.WriteLine("md method");
    }
}

internal class OtherMidWidget : OtherBaseWidget
{
    public int OtherMidValue;

    public void ReportOtherMid()
    {
      System.Console.WriteLine("me method");
    }
}

internal class OtherLeafWidget : OtherMidWidget
{
    public int OtherLeafValue;

    /// <summary>
    /// The empty body means the timing covers only the rebase and the call dispatch.
    /// </summary>
    public void Ping()
    {
    }
}
