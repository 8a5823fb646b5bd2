using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares passenger tattoos (indexes) as the GDSs write them: "2", "02", "1.1", "01.01". The
/// parts between dots are compared as numbers when both are numbers, so leading zeros do not
/// matter; any other part must match exactly, ignoring case. Blank tattoos are equal to each
/// other only.
/// </summary>
public class PaxTattoosComparer : IEqualityComparer<string>
{
    private static readonly Lazy<PaxTattoosComparer> LazyDefault = new();
    public static PaxTattoosComparer Default => LazyDefault.Value;

    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;

        var xParts = x.Trim().Split('.');
        var yParts = y.Trim().Split('.');
        if (xParts.Length != yParts.Length)
            return false;

        for (var i = 0; i < xParts.Length; i++)
        {
            if (int.TryParse(xParts[i], out var xInt) && int.TryParse(yParts[i], out var yInt))
            {
                if (xInt != yInt) return false;
            }
            else if (!string.Equals(xParts[i], yParts[i], StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Equal tattoos hash alike: numeric parts by value, other parts without regard to case.
    /// </summary>
    public int GetHashCode(string? obj)
    {
        if (string.IsNullOrWhiteSpace(obj))
            return 0;
        var hash = new HashCode();
        foreach (var part in obj.Trim().Split('.'))
        {
            if (int.TryParse(part, out var n)) hash.Add(n);
            else hash.Add(part, StringComparer.OrdinalIgnoreCase);
        }
        return hash.ToHashCode();
    }
}
