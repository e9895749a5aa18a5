/*
 * Tests a five-slot OneBasedArray: one-based indexing with bounds errors, independent clones,
 * in-order enumeration, and element-by-element comparison through the op_Equality and
 * op_Inequality methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MaximumElement;
using Xunit;

public class OneBasedArrayTests
{
    /// <summary>
    /// Gives positions 1 to 5 the values 10, 20, 30, 40 and 50.
    /// </summary>
    static OneBasedArray Make()
    {
        var a = new OneBasedArray();
        for (var i = 1; i <= 5; i++) a[i] = i * 10;
        return a;
    }

    [Fact]
    public void IndexerUsesPositionsOneToFive()
    {
        var a = new OneBasedArray();
        // A new array reads zero at every position.
        Assert.Equal(new int[5], Enumerable.Range(1, 5).Select(i => a[i]));
        a[1] = 7;
        a[5] = 9;
        Assert.Equal(new[] { 7, 0, 0, 0, 9 }, Enumerable.Range(1, 5).Select(i => a[i]));
        // Reading position 0 and writing position 6 both throw.
        Assert.Throws<IndexOutOfRangeException>(() => a[0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[6] = 1);
    }

    [Fact]
    public void CloneIsAnIndependentCopy()
    {
        var a = Make();
        var c = a.Clone();
        Assert.Equal<int>(a, c);
        c[3] = -1;
        Assert.Equal(30, a[3]);
    }

    [Fact]
    public void EnumeratesInOrder()
    {
        var a = Make();
        var seen = new List<int>();
        foreach (int x in a) seen.Add(x);
        Assert.Equal(new[] { 10, 20, 30, 40, 50 }, seen);
        Assert.Equal(seen, (IEnumerable<int>)a);
    }

    [Fact]
    public void ComparesElementByElement()
    {
        var a = Make();
        Assert.True(OneBasedArray.op_Equality(a, a.Clone()));
        Assert.False(OneBasedArray.op_Inequality(a, a.Clone()));
        // Changing each position in turn shows that every element takes part in the comparison.
        for (var i = 1; i <= 5; i++)
        {
            var c = a.Clone();
            c[i]++;
            Assert.False(OneBasedArray.op_Equality(a, c));
            Assert.True(OneBasedArray.op_Inequality(a, c));
        }
        // Here == compares references, so a clone is not == even though op_Equality reports it
        // equal.
        Assert.False(a == a.Clone());
        // A null argument on either side throws instead of giving false.
        Assert.Throws<NullReferenceException>(() => OneBasedArray.op_Equality(a, null));
        Assert.Throws<NullReferenceException>(() => OneBasedArray.op_Inequality(null, a));
    }
}
