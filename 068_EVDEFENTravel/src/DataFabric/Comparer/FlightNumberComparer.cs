using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares flight numbers as the GDSs write them: "0123", "123" and " 123 " are equal, leading
/// zeros do not count; an operational suffix letter ("123A") must match, ignoring case. Blank
/// numbers are equal to each other only.
/// </summary>
public class FlightNumberComparer : IEqualityComparer<string>
{
    private static readonly Lazy<FlightNumberComparer> LazyDefault = new();
    public static FlightNumberComparer Default => LazyDefault.Value;

    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        return string.Equals(Normalize(x), Normalize(y), StringComparison.Ordinal);
    }

    public int GetHashCode(string obj) => Normalize(obj)?.GetHashCode() ?? 0;

    private static string? Normalize(string? flightNumber)
    {
        if (string.IsNullOrWhiteSpace(flightNumber))
            return null;
        var s = flightNumber.Trim().ToUpperInvariant();
        var digits = new string(s.TakeWhile(char.IsDigit).ToArray());
        if (digits.Length == 0)
            return s;
        var number = digits.TrimStart('0');
        return (number.Length == 0 ? "0" : number) + s.Substring(digits.Length).Trim();
    }
}
