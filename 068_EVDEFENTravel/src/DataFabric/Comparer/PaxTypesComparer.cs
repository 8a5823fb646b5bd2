using System;
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares passenger type codes by their category (PaxTypeHelper): "C05" equals "CNN" and "CHD",
/// "ADT1" equals "ADT". Codes that are the same text are always equal; blank codes are equal to
/// each other only. The order puts adults first, then children, infants with a seat and infants
/// without a seat.
/// </summary>
public class PaxTypesComparer : IEqualityComparer<string>, IComparer<string>
{
    private static readonly Lazy<PaxTypesComparer> LazyDefault = new();
    public static PaxTypesComparer Default => LazyDefault.Value;

    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        if (string.Equals(x.Trim(), y.Trim(), StringComparison.OrdinalIgnoreCase))
            return true;
        return PaxTypeHelper.EqualsPaxTypes(x.Trim().ToUpperInvariant(), y.Trim().ToUpperInvariant());
    }

    /// <summary>
    /// Like Equals, but infants with a seat ("INS") are kept apart from children.
    /// </summary>
    public static bool StrongEquals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        if (string.Equals(x.Trim(), y.Trim(), StringComparison.OrdinalIgnoreCase))
            return true;
        return PaxTypeHelper.NormalizeStrongPaxType(x.Trim().ToUpperInvariant()) ==
               PaxTypeHelper.NormalizeStrongPaxType(y.Trim().ToUpperInvariant());
    }

    /// <summary>
    /// Priority of a passenger type, the lower the earlier: adult 0, child 1, infant with seat 2,
    /// infant without seat 3; a blank type counts as adult, a group as 4.
    /// </summary>
    public static int PaxTypeWeight(string? paxType)
    {
        if (string.IsNullOrWhiteSpace(paxType))
            return 0;
        return PaxTypeHelper.NormalizeStrongPaxType(paxType.Trim().ToUpperInvariant()).ToUpperInvariant() switch
        {
            "ADT" => 0,
            "CHD" => 1,
            "INS" => 2,
            "INF" => 3,
            _ => 4
        };
    }

    public int Compare(string? x, string? y)
    {
        var byWeight = PaxTypeWeight(x).CompareTo(PaxTypeWeight(y));
        return byWeight != 0 ? byWeight : string.Compare(x?.Trim(), y?.Trim(), StringComparison.OrdinalIgnoreCase);
    }

    public int GetHashCode(string obj) =>
        string.IsNullOrWhiteSpace(obj) ? 0 : PaxTypeHelper.NormalizePaxType(obj.Trim().ToUpperInvariant()).GetHashCode();
}
