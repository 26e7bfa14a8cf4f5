/*
 * Exercises runtime structural changes through NativeStructural: adding and removing fields, then
 * adding and removing methods. Each test runs once on a plain Figure and once on a Circle. Every
 * test prints GOOD or WRONG lines and returns 0, or -1 at the first failing expectation, and Main
 * adds up those results. Steps inside a test build on one another, such as removing x and then
 * expecting a second removal of x to fail. Expected failures are recognised by specific exception
 * types, so in several steps an exception of another type escapes the test and ends the run.
 */
using System;
using System.Reflection;

public class TestMain {
    /// 
    /// Add, to a figure object, two fields: one already existing ("x", in Figure) and one new ("z") in both the figure and 
    /// circle objects.
    /// 
    /// @param figure a figure or circle object.
    /// 
    /// @return an error code (if the test fails) or zero (if the test succeeds).
    /// 
    public int testAddFields(Figure figure) {
        // The first round uses z, which Circle does not declare, so addField is expected to create
        // it on both kinds of figure.
        string fieldName = "z";

        Console.WriteLine("Adding the attribute " + fieldName + " to the object " + figure + ".");
        try {
            var runtimeField = new RuntimeStructuralFieldInfo(fieldName, typeof(int), 0);
            NativeStructural.addField(figure, runtimeField);
            // The casts assume getValue returns a boxed int; a failed cast, like any failure in
            // this block, lands in the general catch and fails the test.
            var value = (int) NativeStructural.getValue(figure, fieldName);
            Console.Write(value + " ");
            NativeStructural.setValue(figure, fieldName, 33);
            // The value read back after setting 33 is printed but not compared, so this block
            // fails only when a call throws.
            value = (int) NativeStructural.getValue(figure, fieldName);
            Console.WriteLine(value);
            Console.WriteLine("GOOD, the attribute " + fieldName + " was succesfully added.");
        } catch (Exception e) {
            Console.WriteLine("WRONG, error adding the non-existing attribute " + fieldName);
            return -1;
        }
        Console.WriteLine("Adding the attribute " + fieldName + " to the object " + figure + " again.");
        // Repeating addField with a name that is now present must not throw. Only
        // FieldAccessException is caught here, so any other exception escapes testAddFields.
        try {
            var runtimeField = new RuntimeStructuralFieldInfo(fieldName, typeof(int), 0);
            NativeStructural.addField(figure, runtimeField);
            Console.WriteLine("GOOD, no error was reported when adding the previously existing attribute " + fieldName +
                              " (this operation has no computation).");
        } catch (FieldAccessException e) {
            Console.WriteLine("WRONG, an error ocurred when adding the previosly existing attribute " + fieldName);
            return -1;
        }
        // Adding x must be accepted silently, just like the repeated z.
        fieldName = "x";
        Console.WriteLine("Trying to add the attribute " + fieldName + " to the object " + figure + ".");
        try {
            var runtimeField = new RuntimeStructuralFieldInfo(fieldName, typeof(int), 0);
            NativeStructural.addField(figure, runtimeField);
            Console.WriteLine("GOOD, no error was reported when adding the previously existing attribute " + fieldName +
                              " (this operation has no computation).");
        } catch (FieldAccessException e) {
            Console.WriteLine("WRONG, an error ocurred when adding the previosly existing attribute " + fieldName);
            return -1;
        }
        fieldName = "radius";
        Console.WriteLine("Trying to add the attribute " + fieldName + " to the object " + figure + ".");
        try {
            var runtimeField = new RuntimeStructuralFieldInfo(fieldName, typeof(int), 0);
            NativeStructural.addField(figure, runtimeField);
            // Both branches print the same message. Circle declares radius and Figure does not,
            // yet addField is expected to succeed for either, so the type test does not change the
            // outcome.
            if (figure is Circle) {
                Console.WriteLine("GOOD, no error was reported when adding the previously existing attribute " +
                                  fieldName + " (this operation has no computation).");
            } else {
                Console.WriteLine("GOOD, no error was reported when adding the previously existing attribute " +
                                  fieldName + " (this operation has no computation).");
            }
        } catch (FieldAccessException e) {
            // Likewise, a FieldAccessException fails the test for either type.
            if (figure is Circle) {
                Console.WriteLine("WRONG, an error ocurred when adding the previosly existing attribute " + fieldName);
                return -1;
            } else {
                Console.WriteLine("WRONG, an error ocurred when adding the previosly existing attribute " + fieldName);
                return -1;
            }
        }
        return 0;
    }

    /// @param figure a figure or circle object.
    /// 
    /// @return an error code (if the test fails) or zero (if the test succeeds).
    /// 
    public int testRemoveFields(Figure figure) {
        // x is removed first; after that, reading it must raise MissingFieldException.
        string fieldName = "x";
        try {
            NativeStructural.removeField(figure, fieldName);
            Console.WriteLine("GOOD, the attribute " + fieldName + " of the object " + figure + " was deleted.");
            try {
                NativeStructural.getValue(figure, fieldName);
                Console.WriteLine("WRONG, it was allowed to access the existing attribure " + fieldName + ".");
                return -1;
            } catch (MissingFieldException ife) {
                Console.WriteLine("GOOD, it was not allowed to access the " + fieldName + ", previosly deleted.");
            }
        } catch (Exception e) {
            Console.WriteLine("WRONG, it was not allowed to delete the existing attribute " + fieldName + ".");
            return -1;
        }
        fieldName = "z";
        // z is added outside any try block, so an exception from addField escapes the method
        // instead of returning -1.
        var runtimeField = new RuntimeStructuralFieldInfo(fieldName, typeof(int), 0);
        NativeStructural.addField(figure, runtimeField);
        try {
            NativeStructural.removeField(figure, fieldName);
            Console.WriteLine("GOOD, the previously added attribute " + fieldName + " of the object " + figure +
                              " was deleted.");
            try {
                NativeStructural.getValue(figure, fieldName);
                Console.WriteLine("WRONG, it was allowed to access the existing attribure " + fieldName + ".");
                return -1;
            } catch (MissingFieldException ife) {
                Console.WriteLine("GOOD, it was not allowed to access the " + fieldName + ", previosly deleted.");
            }
        } catch (MissingFieldException ife) {
            Console.WriteLine("WRONG, it was not allowed to delete the existing attribute " + fieldName + ".");
            return -1;
        }
        // Removing x a second time must fail, and any exception type is accepted as that failure.
        fieldName = "x";
        try {
            NativeStructural.removeField(figure, fieldName);
            Console.WriteLine("WRONG, it was allowed to delete the non-existing attribute " + fieldName + " from object " +
                              figure + ".");
            return -1;
        } catch (Exception e) {
            Console.WriteLine("GOOD, it was not allowed to delete the attribute " + fieldName + ", previosly deleted.");
        }
        // The outcome for radius depends on the type. On a Circle the removal must succeed; on a
        // plain Figure it must raise MissingFieldException. For example, Main's Figure(0, 0) takes
        // the catch path and passes, while its Circle(0, 0, 0) passes without an exception.
        fieldName = "radius";
        try {
            NativeStructural.removeField(figure, fieldName);
            if (figure is Circle) {
                Console.WriteLine("GOOD, it was allowed to delete the attribute " + fieldName + " from object " +
                                  figure + ".");
            } else {
                Console.WriteLine("WRONG, it was allowed to delete the attribute " + fieldName + " from the object " +
                                  figure + ".");
                return -1;
            }
        } catch (MissingFieldException ife) {
            if (figure is Circle) {
                Console.WriteLine("WRONG, it was not allowed to delete the attribute " + fieldName + " fron the object " +
                                  figure + ".");
                return -1;
            } else {
                Console.WriteLine("GOOD, it was not allowed to delete the attribute " + fieldName + " from object " +
                                  figure + ".");
            }
        }
        return 0;
    }

    /// @param figure a figure or circle.
    /// 
    /// @return an error code (if the test fails) or zero (if the test succeeds).
    /// 
    public int testAddMethods(Figure figure) {
        // getNumber in Methods calls getX, so once attached to the figure its result is required
        // to equal figure.getX().
        string methodName = "getNumber";
        Console.WriteLine("Adding the method " + methodName + " to the object " + figure + ".");
        MethodInfo runtimeMethod = typeof(Methods).GetMethod(methodName);
        NativeStructural.addMethod(figure, runtimeMethod);
        // Nothing in this method is inside a try block, so any exception from addMethod, invoke or
        // the int cast escapes to Main.
        var result = (int) NativeStructural.invoke(figure, runtimeMethod, runtimeMethod.GetParameters(), null);
        Console.WriteLine("The result of passing the message " + methodName + " to the object " + figure + " is \"" +
                          result + "\".");
        if (result != figure.getX()) {
            Console.WriteLine("WRONG, the value of " + methodName + " is not the same as the one from getX.");
            return -1;
        }
        Console.WriteLine("GOOD, the result of passing the message " + methodName +
                          " is the same as the one from getX.");
        methodName = "getX";
        Console.WriteLine("Add the method " + methodName + " to the object " + figure + ".");
        // getX already exists on Figure, since figure.getX() is called above. This step attaches
        // the Methods version under the same name and invokes it through that MethodInfo.
        runtimeMethod = typeof(Methods).GetMethod(methodName);
        NativeStructural.addMethod(figure, runtimeMethod);
        result = (int) NativeStructural.invoke(figure, runtimeMethod, runtimeMethod.GetParameters(), null);
        Console.WriteLine("The result of passing the message " + methodName + " to the object " + figure + " is \"" +
                          result + "\".");
        var methodsFromClass = new Methods();
        // Methods.getX always returns -1, so this check only passes when the getX invoked on the
        // figure returns -1 as well.
        if (methodsFromClass.getX() != result) {
            Console.WriteLine("WRONG, the value of " + methodName + " is not the same as the one from Methods::" +
                              methodName + ".");
            return -1;
        }
        Console.WriteLine("GOOD, the result of passing the message " + methodName +
                          " is the same as the one from Methods::" + methodName + ".");
        return 0;
    }

    /// @param figure a figure or circle object.
    /// 
    /// @return an error code (if the test fails) or zero (if the test succeeds).
    /// 
    public int testRemoveMethods(Figure figure) {
        string methodName = "getNumber";
        // Methods are removed by the string from MethodInfo.ToString, which holds the return type,
        // name and parameters, for example Int32 getNumber(). The same string form is used for
        // every removal below.
        MethodInfo methodFromClass = typeof(Methods).GetMethod(methodName);
        NativeStructural.addMethod(figure, methodFromClass);
        try {
            // Invoking before removal confirms the method was attached; a MissingMethodException
            // here is reported as a failed deletion.
            NativeStructural.invoke(figure, methodFromClass, methodFromClass.GetParameters(), null);
            NativeStructural.removeMethod(figure, methodFromClass.ToString());
            Console.WriteLine("GOOD, the method " + methodName + " from the object " + figure + " was deleted.");
            try {
                // After removal, invoking through the same MethodInfo must raise
                // MissingMethodException.
                NativeStructural.invoke(figure, methodFromClass, methodFromClass.GetParameters(), null);
                Console.WriteLine("WRONG, it was allowed to invoke the previously deleted method " + methodName + ".");
                return -1;
            } catch (MissingMethodException ime) {
                Console.WriteLine("GOOD, it was not allowed to invoke the previously deleted method  " + methodName +
                                  ".");
            }
        } catch (MissingMethodException ime) {
            Console.WriteLine("WRONG, the existing method " + methodName + " could not be deleted.");
            return -1;
        }
        // A second removal of the same signature must raise MissingMethodException; another
        // exception type escapes the method.
        try {
            NativeStructural.removeMethod(figure, methodFromClass.ToString());
            Console.WriteLine("WRONG, the non-existing method " + methodName + " from the object " + figure +
                              " could be deleted.");
            return -1;
        } catch (MissingMethodException mme) {
            Console.WriteLine("GOOD, the previously deleted method " + methodName + ", could not be deleted.");
        }
        methodName = "getRadius";
        // getRadius comes from Circle and was never added with addMethod. Removing it by signature
        // is expected to be refused with either MethodAccessException or MissingMethodException,
        // and both are reported as GOOD. No outcome of this step returns -1.
        methodFromClass = typeof(Circle).GetMethod(methodName);
        try {
            NativeStructural.removeMethod(figure, methodFromClass.ToString());
        } catch (MethodAccessException mae) {
            Console.WriteLine("GOOD, it was not allowed to delete the method " + methodName +
                              " from an object, because the method was not its owner.");
        } catch (MissingMethodException ime) {
            Console.WriteLine("GOOD, it was not allowed to delete the method " + methodName +
                              " from an object, because the method was not its owner.");
        }
        return 0;
    }

    /// <summary>
    /// Each test runs first on a plain Figure and then on a Circle, with blank lines separating the
    /// four groups.
    /// </summary>
    public static int Main() {
        Console.WriteLine("\n\nStarting prototype test....");
        // Each of the eight calls adds 0 or -1, so the total ranges from 0 to -8; two failing
        // runs, for instance, give -2. Returned from Main, it becomes the process exit code, which
        // is 0 only when every run passed.
        var totalErrors = 0;
        var auxClass = new TestMain();

        totalErrors += auxClass.testAddFields(new Figure(0, 0));
        totalErrors += auxClass.testAddFields(new Circle(0, 0, 0));
        Console.WriteLine();
        totalErrors += auxClass.testRemoveFields(new Figure(0, 0));
        totalErrors += auxClass.testRemoveFields(new Circle(0, 0, 0));
        Console.WriteLine();
        totalErrors += auxClass.testAddMethods(new Figure(1, 0));
        totalErrors += auxClass.testAddMethods(new Circle(2, 0, 0));
        Console.WriteLine();
        totalErrors += auxClass.testRemoveMethods(new Figure(1, 0));
        totalErrors += auxClass.testRemoveMethods(new Circle(2, 0, 0));

        return totalErrors;
    }
}
