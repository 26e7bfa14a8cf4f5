/*
 * Extends the ArrayList type at run time with twelve public int fields named fldTest0 to fldTest11
 * through NativeStructural, then reads them by name on one instance. It writes different values
 * into two instances and reads them back to check each instance keeps its own values. Each stage
 * runs in its own try block, and the first failure prints the exception and returns -1. Main turns
 * the result into the process exit code.
 */
using System;
using System.Reflection;
using System.Collections;

class TestAttr
{
    public static int addAndAccessTest()
    {
        int range = 12;

        ArrayList listAux = new ArrayList();
        ArrayList listAux2 = new ArrayList();

        RuntimeStructuralFieldInfo fieldInfoTest;

        try
        {
            for (int i = 0; i < range; ++i)
            {
                // Field names come from the loop index, so the later stages must rebuild the same
                // "fldTest" + i strings to find these fields.
                fieldInfoTest = new RuntimeStructuralFieldInfo("fldTest" + i, typeof(int), 0,
                                      System.Reflection.FieldAttributes.Public);
                // The field is added to the type rather than to one object, so both listAux and
                // listAux2, created earlier, are later accessed through the same names.
                NativeStructural.addField(typeof(ArrayList), fieldInfoTest);
            }
            Console.WriteLine("GOOD, fields were added without reporting errors.");
        }
        catch (Exception ero)
        {
            Console.WriteLine(ero);
            // Concatenating listAux calls ArrayList.ToString, which prints the type name rather
            // than the list contents.
            Console.WriteLine("WRONG, an error ocurred when triying to add fields to an " + listAux + " instance.");
            return -1;
        }
        try
        {
            // I'm using the strings to access the fields in this case.
            for (int i = 0; i < range; ++i)
            {
                Console.WriteLine("Resultado (" + i + "): " + NativeStructural.getField(listAux,
                                                "fldTest" + i));
            }
            Console.WriteLine("GOOD, fields were accessed without reporting errors.");
        }
        catch (Exception ero)
        {
            Console.WriteLine(ero);
            Console.WriteLine("WRONG, an error ocurred when trying to access fields from an " + listAux + " instance.");
            return -1;
        }
        try
        {
            // setValue is an expensive operation, is recommended to use setValueDirect when 
            // the fieldInfo is already known
            for (int i = 0; i < range; ++i)
            {
                NativeStructural.setValue(listAux, "fldTest" + i, i);
                // The second instance gets range - i, so at every index its value differs from the
                // first one's (i = 3 gives 3 and 9), and values shared between instances would
                // fail the check below.
                NativeStructural.setValue(listAux2, "fldTest" + i, range - i);
            }
            Console.WriteLine("GOOD, values to fields were set without reporting errors.");
        }
        catch (Exception ero)
        {
            Console.WriteLine(ero);
            Console.WriteLine("WRONG, an error ocurred when triying to set field values to " + listAux + " instances.");
            return -1;
        }
        int result;
        try
        {
            for (int i = 0; i < range; ++i)
            {
                // getValue returns object, so a non-int value makes the unboxing cast throw, which
                // the catch below reports as a failure.
                result = (int) NativeStructural.getValue(listAux, "fldTest" + i);
                Console.WriteLine("Result (1st instance) (" + i + "): " + result);
                if (result != i)
                    throw new Exception("Value mismatch at iteration " + i);

                result = (int) NativeStructural.getValue(listAux2, "fldTest" + i);
                Console.WriteLine("Result (2nd instance) (" + i + "): " + result);
                if (result != range - i)
                    throw new Exception("Value mismatch at iteration " + i);
            }
            Console.WriteLine("GOOD, values were correctly obtained from fields without reporting errors.");
        }
        catch (Exception ero)
        {
            Console.WriteLine(ero);
            Console.WriteLine("WRONG, an error ocurred when trying to set field values to " + listAux + " instances.");
            return -1;
        }

        return 0;
    }
    public static int Main(string[] args)
    {
        Console.WriteLine("\n\nStarting attribute test....");
        int result = 0;

        // Adding up test results keeps the exit code at 0 only if every test returns 0.
        result += addAndAccessTest(); 

        return result;
    }

}
