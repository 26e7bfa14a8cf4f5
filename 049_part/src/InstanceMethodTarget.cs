/*
 * Gives a public instance method that prints a fixed line when called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;

public class InstanceMethodTarget {
  public void InstanceMethod() {
    Console.WriteLine("Method: A::InstanceMethod()");
  }
}
