using System;
using System.IO;
using System.Collections;
using System.Diagnostics;

class ProgramRunner
{
	/// <summary>
	/// Each line of this file names one program to run. The path is relative to the working
	/// directory.
	/// </summary>
	private static string configFile = "config.txt";
	/// <summary>
	/// Every listed program is passed as the argument to this tool. Main replaces it with the first
	/// command-line argument when one is given.
	/// </summary>
	private static string exProgram =  "clix"; 
	/// <summary>
	/// These tallies are static, so they build up across calls to processPrograms until showResults
	/// prints them.
	/// </summary>
	private static int right = 0;
	private static int wrong = 0;
	private static int notStarted = 0;

	public static object [] readPrograms()
	{		
		ArrayList al = new ArrayList();
		try
		{
			TextReader tr = new StreamReader(configFile);
			string toAdd = tr.ReadLine();
			
			while(toAdd != null)
			{
				// Every occurrence of "exe" in the line is replaced. For example, "a.exe" becomes
				// "a.cs" under csc and "a.il" under ilasm.
				if(exProgram == "csc")
					toAdd = toAdd.Replace("exe","cs");
				if(exProgram == "ilasm")
					toAdd = toAdd.Replace("exe","il");
				al.Add(toAdd);
				toAdd = tr.ReadLine();
			}
			tr.Close();		
		}
		catch (Exception e) 
		{
			Console.WriteLine("An error ocurred when reading config file. Program will exit.");
			Console.WriteLine(e);
			// A null result makes Main skip processing, so showResults prints all zeros.
			return null;
		}
		return al.ToArray();
	}
	
	public static void processPrograms(object [] programs, bool stop)
	{
		
		for(int i=0; i<programs.Length; i++)
        {
			try{
				// Prepare the process to run
		        ProcessStartInfo start = new ProcessStartInfo();
        		start.UseShellExecute = false;
				start.ErrorDialog = false;
				start.CreateNoWindow = true;
				// Output is read to the end before WaitForExit, so the child cannot stall on a
				// full output pipe.
				start.RedirectStandardOutput = true;
        		// Enter the executable to run, including the complete path
        		start.FileName = exProgram;
				start.Arguments = programs[i].ToString();
		        // Under ildasm, "a.exe" also gets " /out=a.il".
		        if(exProgram == "ildasm")
                    start.Arguments += " /out="+programs[i].ToString().Replace("exe", "il");
        		// Run the external process & wait for it to finish
        		// Disposed at the end of this pass, with its pipe handles.
        		using Process proc = Process.Start(start);
				string output = proc.StandardOutput.ReadToEnd();
				proc.WaitForExit();
		
				Console.WriteLine(output);
				// Only exit code 0 counts as right.
				if (proc.ExitCode == 0){
					Console.WriteLine("The process " + programs[i] + " ended. Execution was RIGHT.");
					right++;
				}
				else{
					Console.WriteLine("The process " + programs[i] + " ended. Execution was WRONG.");
					wrong++;
				}
				if(stop)
				{
					Console.WriteLine("Press any key to continue");
					// ReadLine returns only after Enter is pressed.
					Console.ReadLine();
				}
				Console.WriteLine("\n**********************************************\n");
			}catch(Exception e){
				Console.WriteLine(e);
				Console.WriteLine("An error ocurred starting the process " + exProgram + " " + programs[i] + ".");
				notStarted++;
			}			
		}//for
	}
	
	public static void showResults()
	{
		Console.WriteLine("Execution run finished. Results:");
		Console.WriteLine("Right = " + right);
		Console.WriteLine("Wrong = " + wrong);
		Console.WriteLine("Not started = " + notStarted);
	}
	
    public static void Main(String[] args)
    {
		if(args.Length>0)
			exProgram = args[0];
		
		bool stop = false;
		if(args.Length>1)
			stop = (args[1].Equals("stop"))?true:false;
		
		Console.WriteLine("Program executor V1.02 started...");			   	
		object [] programs = readPrograms();
		if(programs!=null)
			processPrograms(programs,stop);
		showResults();
   }
};
