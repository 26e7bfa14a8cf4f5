/*
 * Checks that an integer divide-by-zero inside nested try blocks is caught, that the outer finally
 * still runs, and that execution resumes after it. Each of those three blocks adds one to a, and
 * Main returns 0 only when a ends at 3.
 */
using System;

class Program {
  public static int Main () {
    Console.WriteLine ("\n\nRunning synchronous exception handling test...");

    int b = 0;
    int a = 0;
    Console.WriteLine ("Main: init." + b);
    try {
      try {
	b = 1;
	Console.WriteLine ("try." + b);
	int c = 0;
	// Integer division by zero throws here, so the rest of the inner try, including its return -1,
	// is skipped.
	b = b / c;
	Console.WriteLine ("A exception was thrown" + b);
	Console.WriteLine ("WRONG, this code should not be executed.");
	return -1;
      }
      catch (Exception e) { ;
	a++;
	Console.WriteLine ("GOOD, the exception was catched.");
	b = 2;
       	Console.WriteLine ("catch." + b);
      }
    }
    finally {
      a++;
      Console.WriteLine ("GOOD, finally block was executed.");
      b = 3;
      Console.WriteLine ("finally." + b);
    }
    a++;
    Console.WriteLine ("GOOD, program was correctly resumed.");

    b = 4;
    Console.WriteLine ("Out of try/catch." + b);
    // Catch, finally and resumption each add one, so any other count means a block was skipped or
    // repeated.
    if (a != 3) {
      Console.WriteLine ("WRONG, a incorrect number of code blocks were executed: " + a);
      return -1;
    }
    else {
      Console.WriteLine ("GOOD, the correct number of code blocks were executed: " + a);
      Console.WriteLine (".end");
      return 0;
    }
  }
}
