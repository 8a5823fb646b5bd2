/*
 * Compares arrays by content. Two nulls are equal and one null is not. Otherwise the lengths must
 * match and the elements are compared in order with the default equality for T, so {1,2} equals
 * {1,2} but not {2,1}.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public partial class ArrayComparer<T> : IEqualityComparer<T[]>
{
    public static ArrayComparer<T> Default { get; } = new ArrayComparer<T>();

    public bool Equals(T[] x, T[] y)
    {
        if (x == null && y == null) return true;
        if (x == null || y == null) return false;
        if (x == y) return true;
        if (x.Length != y.Length) return false;
        return x.SequenceEqual(y);
    }

    public int GetHashCode(T[] obj)
    {
        // Equal arrays (same elements in the same order) give the same hash; null gives 0.
        if (obj == null) return 0;
        var hash = new System.HashCode();
        foreach (var item in obj) hash.Add(item);
        return hash.ToHashCode();
    }
}
