/*
 * Times a loop that, on each of LOOPS passes, calls NativeStructural.setSuper with ChainMiddle and
 * SecondLeaf, invokes SecondLeaf.DoNothing on a ChainMiddle instance, then calls setSuper again
 * with ChainRoot. Only the first setSuper and the invoke fall between the two clock readings. Main
 * prints the summed milliseconds and returns 0, or prints any exception and returns -1.
 */
using System;
using System.Reflection;

class ChainRoot {
  public int RootValue;
  public void ReportRoot() { Console.WriteLine("ma method"); }
}

class ChainMiddle : ChainRoot {
  public int MiddleValue;
  public void ReportMiddle() { Console.WriteLine("mb method"); }
}

class ChainLeaf : ChainMiddle {
  public int LeafValue;
  public void ReportLeaf() { Console.WriteLine("mc method"); }
}

class ChainBranch : ChainRoot {
  public int BranchValue;
  public void ReportBranch() { Console.WriteLine("mg method"); }
}

class SecondRoot  {
  public int SecondRootValue;
  public void ReportSecondRoot() { Console.WriteLine("md method"); }
}

class SecondMiddle  : SecondRoot {
  public int SecondMiddleValue;
  public void ReportSecondMiddle() { Console.WriteLine("me method"); }
}

class SecondLeaf  : SecondMiddle {
  public int SecondLeafValue;
  public void DoNothing() { }
}

class TestSetSuperFinal {
  public static int LOOPS = 10000;

  public static int inTChangeTestPM(){
    Console.WriteLine("Running inheritance tree change benchmark (prototype model)...");
    double t1 = 0;
    double t2 = 0d;
    double dur = 0d;
    ChainMiddle middle = new ChainMiddle();
    object[] args = new object[0];
    // Looked up once, outside the loop, on SecondLeaf; its parameters are read again on every
    // invoke.
    MethodInfo doNothing = typeof(SecondLeaf).GetMethod("DoNothing");
    for (int j = 0; j < LOOPS; j++) {
      t1 = DateTime.Now.TimeOfDay.TotalMilliseconds;
      // Runs before the invoke because middle is a ChainMiddle, while DoNothing is declared on
      // SecondLeaf.
      System.Reflection.NativeStructural.setSuper(typeof(ChainMiddle), typeof(SecondLeaf), false);
      System.Reflection.NativeStructural.invoke(middle, doNothing, doNothing.GetParameters(), args);
      t2 = DateTime.Now.TimeOfDay.TotalMilliseconds;
      dur = dur + (t2 - t1);
      // Passes ChainMiddle's declared base, ChainRoot, after the second clock reading, so this
      // call is not counted in dur.
      System.Reflection.NativeStructural.setSuper(typeof(ChainMiddle), typeof(ChainRoot), false);
    }
    Console.WriteLine("Total time: " + dur);
    return 0;
  }

  static int Main (string[] args) {
    try {
      return inTChangeTestPM();
    }
    catch (Exception e) {
      Console.WriteLine(e);
      return -1;
    }
  }
}
