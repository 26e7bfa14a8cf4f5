/// <summary>
/// Times how long it takes to find the first odd prime above each even number below 100000, using
/// trial division, and prints the elapsed milliseconds.
/// </summary>
public class Prime
{
	private bool isPrime(int n)
	{
		if (n == 2 || n == 3) return true;
		else if (n == 1 || (n % 2) == 0) return false;
		else {
			// Evens are already rejected, so only odd divisors up to the square root are tried; 25
			// stops at i=5.
			for (int i = 3; i*i <= n; i += 2)
				if ((n % i) == 0)
					return false;

			return true;
		}
	}

	private int nextPrime(int n)
	{
		// Making n odd lets the +2 steps skip evens, so 0 becomes 1, then 3.
		if ((n%2) == 0) ++n;
		while (!isPrime(n)) { n += 2; }
		return n;
	}

	public static void Main(string[] prms)
	{
		System.Console.WriteLine("Starting Prime benchmark...\n");
		double start = 0;
		double end = 0;

		int max = 100000;

		start = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

		Prime p = new Prime();
		for (int i = 0; i < max; i+=2)
		{
			p.nextPrime(i);
		}

		end = System.DateTime.Now.TimeOfDay.TotalMilliseconds;

		System.Console.WriteLine("Total time ("+max+" prime numbers): " + (end-start));
	}
}
