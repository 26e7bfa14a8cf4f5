using System;

public partial class TestMain
{
    public const int testLimit = 10000;

    /// <summary>
    /// The static counterpart of test 1f: each pass adds a static Point field to TestBed and looks it up.
    /// </summary>
    public void test5g()
    {
        Console.WriteLine("Begin test 5g: Adding static object attributes to a class (accesing them)");
        TestBed tb = new TestBed();
        Point p = new Point();
        RuntimeStructuralFieldInfo field;
        string fieldName;
        double start = 0;
        double finish = 0;
        double elapsed = 0;

        for (int i = 0; i < testLimit; i++) {
            fieldName = "att" + i;
            field = new RuntimeStructuralFieldInfo(fieldName, typeof(Point), p, FieldAttributes.Static);

            start = DateTime.Now.TimeOfDay.TotalMilliseconds;
            NativeStructural.addField(typeof(TestBed), field);
            NativeStructural.getField(typeof(TestBed), fieldName);
            finish = DateTime.Now.TimeOfDay.TotalMilliseconds;
            elapsed += (finish - start);
        }
        Console.WriteLine("Elapsed time = " + elapsed);
    }
}
