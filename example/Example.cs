/*
 * Loads numeric arguments into a OneBasedArray, prints it, then compares it with an identical
 * clone and with a clone whose first element was changed.
 */
using System;
using MaximumElement;

static class Example
{
    static void Main(string[] args)
    {
        var array = new OneBasedArray();
        // Argument i goes to position i + 1, so at most five arguments fit.
        for (var i = 0; i < args.Length; i++) array[i + 1] = int.Parse(args[i]);
        Console.WriteLine(string.Join(" ", array));
        var copy = array.Clone();
        copy[1]++;
        Console.WriteLine(OneBasedArray.op_Equality(array, array.Clone()) + " " + OneBasedArray.op_Inequality(array, copy));
    }
}
