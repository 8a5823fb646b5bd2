using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public class SegmentTattoosComparer : IEqualityComparer<string>
{
    private static readonly Lazy<SegmentTattoosComparer> LazyDefault = new();
    public static SegmentTattoosComparer Default => LazyDefault.Value;

    /// <summary>
    /// Tattoos ending in "==" or starting with "S" or "s" must match exactly; otherwise both must
    /// parse as integers, so "007" equals "7".
    /// </summary>
    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        if (x.EndsWith("==", StringComparison.Ordinal) || y.EndsWith("==", StringComparison.Ordinal))
            return string.Equals(x, y);
        if (x.StartsWith("S", StringComparison.Ordinal) || y.StartsWith("S", StringComparison.Ordinal))
            return string.Equals(x, y);
        if (x.StartsWith("s", StringComparison.Ordinal) || y.StartsWith("s", StringComparison.Ordinal))
            return string.Equals(x, y);
        if (int.TryParse(x, out var xInt) && int.TryParse(y, out var yInt))
            return xInt == yInt;
        return false;
    }

    public int GetHashCode(string? obj)
    {
        if (string.IsNullOrWhiteSpace(obj))
            return 0;
        // Numeric tattoos hash to their value so "007" and "7" collide as Equals requires; every
        // other non-blank form shares -1.
        if (int.TryParse(obj, out var objInt))
            return objInt;
        return -1;
    }

    /// <summary>
    /// Lengths must match and every entry of x must appear in y. Tattoos ending in "==" or
    /// starting with "S" go through Intersect, which drops duplicates; other tattoos are matched
    /// once per occurrence.
    /// </summary>
    public bool Equals(string[]? x, string[]? y)
    {
        if (x == null && y == null)
            return true;
        if (x == null || y == null)
            return false;
        if (x.Length != y.Length)
            return false;

        // NOTE: a segment tattoo can be in the form of:
        // 123, S002, S002==

        if (x.Any(s => s.EndsWith("==", StringComparison.Ordinal)) ||
            y.Any(s => s.EndsWith("==", StringComparison.Ordinal)))
            return x.Intersect(y).Count() == x.Length;

        if (x.Any(s => s.StartsWith("S", StringComparison.Ordinal)) ||
            y.Any(s => s.StartsWith("S", StringComparison.Ordinal)))
            return x.Intersect(y).Count() == x.Length;

        // An entry that parses is compared by its integer value; any other entry is kept as written.
        var xTattoos = x.Select(s => int.TryParse(s, out var result) ? result.ToString() : s);
        var yTattoos = y.Select(s => int.TryParse(s, out var result) ? result.ToString() : s);
        return xTattoos.OrderBy(s => s, StringComparer.Ordinal).SequenceEqual(yTattoos.OrderBy(s => s, StringComparer.Ordinal));
    }
}
