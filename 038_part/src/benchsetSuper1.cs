/// <summary>
/// Measures how long System.Reflection.NativeStructural.setSuper takes on a LeafItem given the
/// OtherLeafItem type, summed over LOOPS calls. Two separate three-level class chains supply the
/// object's own type and the target type, and each level adds one int field and one
/// console-printing method. Main runs the benchmark once and converts any exception into printed
/// output and exit code -1.
/// </summary>
class BaseItem {
    public int BaseValue;
    public void WriteBaseMessage() => System.Console.WriteLine("ma method");
}

class MiddleItem : BaseItem {
    public int MiddleValue;
    public void WriteMiddleMessage() => System.Console.WriteLine("mb method");
}

class LeafItem : MiddleItem {
    public int LeafValue;
    public void WriteLeafMessage() => System.Console.WriteLine("mc method");
}

class SiblingItem : BaseItem {
    public int SiblingValue;
    public void WriteSiblingMessage() => System.Console.WriteLine("mg method");
}

class OtherBaseItem {
    public int OtherBaseValue;
    public void WriteOtherBaseMessage() => System.Console.WriteLine("md method");
}

class OtherMiddleItem : OtherBaseItem {
    public int OtherMiddleValue;
    public void WriteOtherMiddleMessage() => System.Console.WriteLine("me method");
}

class OtherLeafItem : OtherMiddleItem {
    public int OtherLeafValue;
    public void EmptyAction() {}
}

class TestSetSuperFinal {
    /// <summary>
    /// Number of timed setSuper calls; the printed total is the sum of this many separate
    /// intervals.
    /// </summary>
    public static int LOOPS = 10000;

    public static int typeChangeTestCM() {
        System.Console.WriteLine("Running type change benchmark...");

        LeafItem obj;

        double beginTime = 0, endTime = 0, totalTime = 0;
        object retObj = 0;
        // Looked up but never invoked; retObj and emptyActionArgs also stay unused.
        System.Reflection.MethodInfo emptyAction = typeof(OtherLeafItem).GetMethod(
            "EmptyAction");
        object[] emptyActionArgs = new object[0];

        for (int i = 0; i < LOOPS; ++i) {
            // A fresh object each pass means every call starts from a new LeafItem.
            obj = new LeafItem();
            // Only the setSuper call lies between the two timestamps, so allocation is not
            // counted.
            beginTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            System.Reflection.NativeStructural.setSuper(obj, typeof(OtherLeafItem), true);
            endTime = System.DateTime.Now.TimeOfDay.TotalMilliseconds;
            totalTime += endTime - beginTime;
        }

        System.Console.WriteLine("Total time: " + totalTime);
        return 0;
    }

    static int Main(string[] args) {
        try {
            return typeChangeTestCM();
        } catch (System.Exception e) {
            System.Console.WriteLine(e);
            return -1;
        }
    }
}
