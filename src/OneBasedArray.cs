/*
 * Wraps a five-slot int array so callers address it with positions 1 to 5, and adds copying,
 * enumeration in storage order and slot-by-slot comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace MaximumElement
{
    public sealed partial class OneBasedArray : IEnumerable, IEnumerable<int>
    {
        public OneBasedArray() => ZeroBasedArray = new int[5];

        public OneBasedArray Clone()
        {
            var Cloned = new OneBasedArray();
            // Copies all five slots into the clone's own array, so later writes to one copy leave
            // the other unchanged.
            Array.Copy(ZeroBasedArray, Cloned.ZeroBasedArray, 5);
            return Cloned;
        }



        [IndexerName("index")]
        internal int this[int position]
        {
            // Position 1 maps to slot 0 and position 5 to slot 4; position 0 or 6 throws
            // IndexOutOfRangeException.
            get => ZeroBasedArray[position - 1];
            set => ZeroBasedArray[position - 1] = value;
        }



        public IEnumerator GetEnumerator() => ZeroBasedArray.GetEnumerator();
        IEnumerator<int> IEnumerable<int>.GetEnumerator() => ((IEnumerable<int>)ZeroBasedArray).GetEnumerator();

        public static bool op_Equality(OneBasedArray a, OneBasedArray b)
        {
            // Stops at the first differing slot.
            for (var i = 0; i < 5; i++) if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return false;
            return true;
        }
        public static bool op_Inequality(OneBasedArray a, OneBasedArray b)
        {
            for (var i = 0; i < 5; i++) if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return true;
            return false;
        }
    }
}
