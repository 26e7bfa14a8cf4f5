/*
 * Runs one test that adds an int field named _size to an ArrayList through NativeStructural, then
 * reads and writes that field by name and checks each value. nativeTest returns -1 at the first
 * failed step, whether an exception or a wrong value. It returns 0 when every check passes. Main
 * returns that result as the exit code.
 */
using System;
using System.Reflection;
using System.Collections;

class TestAttr2
{
    public static int nativeTest()
    {
        ArrayList array = new ArrayList();
        ArrayList array2 = new ArrayList();
        try {
            RuntimeStructuralFieldInfo field = new RuntimeStructuralFieldInfo("_size",typeof(int),(0), FieldAttributes.Public);
            // ArrayList already has a private "_size" field, so this adds a field of the same
            // name; the test counts an exception here as failure.
            NativeStructural.addField(array, field);
            Console.WriteLine("GOOD, no error was reported (this operation has no computation.");
        }
        catch(Exception e) {
            Console.WriteLine(e);
            Console.WriteLine("WRONG, an error was reported when trying to add an existing non-reflective field.");
            return -1;
        }

        // first we check the initial value of the field.
        try {
            int val = 0;
            val = (int) NativeStructural.getValue(array, "_size");
            Console.WriteLine("Result (" + 1 + "): " + val);
            if (val != 0) {
                Console.WriteLine("WRONG, incorrect value of the variable val.");
                return -1;
            }

            // array2 never went through addField, yet it is also expected to read 0, so this
            // checks reading _size on a second, untouched instance of the same type.
            val = (int) NativeStructural.getValue(array2, "_size");
            Console.WriteLine("Result (" + 2 + "): " + val);
            if (val != 0) {
                Console.WriteLine("WRONG, incorrect value of the variable val.");
                return -1;
            }


            // The value -34 differs from the 0 read before, so reading it back confirms that
            // setValue changed what getValue returns for array.
            NativeStructural.setValue(array, "_size", -34);
            val = (int) NativeStructural.getValue(array, "_size");
            Console.WriteLine("Result (" + 3 + "): " + val);
            if (val != -34) {
                Console.WriteLine("WRONG, incorrect value of the variable val.");
                return -1;
            }
        }
        catch(Exception e) {
            Console.WriteLine(e);
            Console.WriteLine("WRONG, an error was reported when trying to access ti the value of a non-reflective field.");
            return -1;
        }

        Console.WriteLine("GOOD, values of attributes were correct.");
        return 0;
    }

    public static int Main(string[] args) {
        Console.WriteLine("\n\nStarting attribute test (2)....");
        int result = 0;

        result += nativeTest();

        return result;
    }
}
