/*
 * Exercises runtime structural changes from concurrent threads. ThreadProc calls DoNothing.write
 * on the shared instance h while ThreadProc2 removes that method through
 * NativeStructural.removeMethod. After joining both, Main calls write again and expects
 * MissingMethodException. Three more threads then run iterations passes each, adding, removing and
 * reading an int field named by field on the shared obj. Each catches the exception for the absent
 * or present case, so the output order varies between runs.
 */
using System;
using System.Reflection;
namespace Test{
	
	public class DoNothing{
		public static int end=0;
		/// <summary>
		/// Prints incr dots, flushing after each one so the output shows progress while the other
		/// thread removes this method.
		/// </summary>
		public void write(){
			int incr=1000;
			Console.WriteLine("The write method is beign executed before it is deleted.\nWe write "+incr+" points:");
			for(int i=0; i< incr; i++){
				Console.Write('.');
				Console.Out.Flush();
			}
		}
	}

	public class CreatingThreads{
		public static  DoNothing h=new DoNothing();
		private static int iterations=1000;
		private static Object obj=new Object();
		private static String field="field";

		private static void Main(String[] args) {
			// creates and starts new threads
			System.Threading.Thread thread=new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc)), thread2=new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc2));
			thread.Start();
			thread2.Start();
			
			// Both joins are needed so that the removal has finished before the check below.
			thread.Join();
			thread2.Join();
			try{
				h.write();
				Console.Error.WriteLine("\nWRONG, the method must have been deleted.");
			}catch(MissingMethodException e){
				Console.WriteLine("\nGOOD, the method has been deleted, its invocation fails.");	
			}

			// Tests for add and remove fields.
			Console.WriteLine("\n\n\n ---------- Concurrent field manipulation test -----------------");
			System.Threading.Thread thread3=new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcAddField)), thread4=new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcRemoveField)), thread5=new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcAccessField));
			
			// These threads are not joined; as foreground threads they keep the process alive
			// after Main returns.
			thread3.Start();
			thread4.Start();
			thread5.Start();
		}

		protected static void ThreadProc() {
			try{
				h.write();
			}catch(Exception e){
				Console.WriteLine(e);	
			}
			DoNothing.end=1;
		}

		protected static void ThreadProc2() {
			int incr=1000;
			// With incr starting at 1000 and iterations at 1000, the loop body runs zero times.
			for(; incr<iterations; incr++){
			}

			MethodInfo methodToDelete=typeof(DoNothing).GetMethod("write");
			// The method is identified by the string form of its MethodInfo.
			System.Reflection.NativeStructural.removeMethod(h, methodToDelete.ToString());
			Console.WriteLine("\nWe deleted the write method.");
			Console.Out.Flush();
		}

		protected static void ThreadProcAddField() {
			for(int i=0; i< iterations; i++){
				try{
					RuntimeStructuralFieldInfo fieldToAdd=new RuntimeStructuralFieldInfo(field, typeof(int), 8);
					System.Reflection.NativeStructural.addField(obj, fieldToAdd);
					Console.WriteLine("Field added.");
					Console.Out.Flush();
				}catch(FieldAccessException e){
					Console.WriteLine("Field already exists.");
					Console.Out.Flush();
				}
						
			}
		}
		protected static void ThreadProcRemoveField(){
			for(int i=0; i< iterations; i++){
				try{
					System.Reflection.NativeStructural.removeField(obj, field);
					Console.WriteLine("\tField removed.");
					Console.Out.Flush();
				}catch(MissingFieldException e){
					Console.WriteLine("\tField did not exist.");
					Console.Out.Flush();
				}
					
			}
		}

		protected static void ThreadProcAccessField(){
			for(int i=0; i<iterations; i++){
				try{
					// The cast to int matches the typeof(int) the field is added with.
					int val=(int)System.Reflection.NativeStructural.getValue(obj, field);
					Console.WriteLine("\t\tField accessed: " +val);
					Console.Out.Flush();
				}catch(MissingFieldException e){
					Console.WriteLine("\t\tField value does not exist.");
					Console.Out.Flush();
				}
				
			}
						
					
		}
	}
}
