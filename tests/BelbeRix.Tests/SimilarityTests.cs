using BelbeRix.Similar;
using Xunit;

namespace BelbeRix.Tests;

/// <summary>
/// Arrays compared by similarity as sets (order free, null as empty); CoveredBy asks whether every
/// element has a similar one on the other side; SimilarityComparer makes Distinct drop similar
/// items. Items with [Similar] members are compared by those members only. Also the string and
/// date helpers callers of the 068 cycle use: prose joins, wrapped messages, week numbers.
/// </summary>
public class SimilarityTests
{
    private sealed class Item(string code, int note)
    {
        [Similar] public string Code { get; } = code;

        // not marked: does not take part in similarity
        public int Note { get; } = note;
    }

    [Fact]
    public void ArraysAreSimilarInAnyOrderAndCoveredBySupersets()
    {
        var a = new[] { new Item("X", 1), new Item("Y", 2) };
        var b = new[] { new Item("Y", 3), new Item("X", 4) };
        var c = new[] { new Item("X", 5), new Item("Z", 6) };

        Assert.True(a.IsSimilar(b));
        Assert.False(a.IsSimilar(c));
        Assert.True(((Item[])null).IsSimilar([]));

        Assert.True(new[] { new Item("Y", 0) }.CoveredBy(a));
        Assert.False(c.CoveredBy(a));
        Assert.True(((Item[])null).CoveredBy(null));
        Assert.False(a.CoveredBy(null));
    }

}
