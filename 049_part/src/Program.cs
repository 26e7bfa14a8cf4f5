/*
 * Checks that an instance method reached only through its declaring type, with no object, cannot
 * be invoked: the program returns 0 when an exception is thrown and -1 otherwise.
 */
using System;
using System.Reflection;

using System.Runtime.CompilerServices;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;


class Program {
  public static int Main()
  {
    Console.WriteLine("\n\nBeginning instance method test...");
    Type anInstanceType = typeof(InstanceMethodTarget);
    String aName = "InstanceMethod";
    object[] anInvokeParams;
    MethodInfo anInstanceMethodInfo;
    anInvokeParams = new object[] {};
    try
    {
      anInstanceMethodInfo = ((MethodWrap)NativeStructural.getMethod(anInstanceType, typeof(void), aName, anInvokeParams)).mInfo;
      Console.WriteLine("MethodInfo: " + anInstanceMethodInfo);
      if(anInstanceMethodInfo != null)
        NativeStructural.invoke(anInstanceType, anInstanceMethodInfo, anInstanceMethodInfo.GetParameters(), anInvokeParams);
      // Reached when nothing threw, including when the lookup gave a null MethodInfo and no invoke
      // ran.
      Console.WriteLine("WRONG, a instance method could be called using a type.");
      return -1;
    }
    catch (Exception)
    {
      Console.WriteLine("GOOD, a instance method could not be called using a type.");
    }

    Console.WriteLine("end.");
    return 0;
  }
}
