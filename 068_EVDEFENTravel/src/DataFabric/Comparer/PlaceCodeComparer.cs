using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares IATA place codes. Without a data context only the codes themselves are compared
/// (trimmed, ignoring case; blank codes are equal to each other only). With a context, codes that
/// differ are still equal when the places are associated: an airport and its city, or two
/// airports of one city (see Place.IsAssociatedWithCode).
/// </summary>
public class PlaceCodeComparer : IEqualityComparer<string>
{
    private static readonly Lazy<PlaceCodeComparer> LazyDefault = new();
    public static PlaceCodeComparer Default => LazyDefault.Value;

    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        return string.Equals(x.Trim(), y.Trim(), StringComparison.OrdinalIgnoreCase);
    }

    public bool Equals(DataContext context, string? x, string? y)
    {
        if (Equals(x, y))
            return true;
        if (context == null || string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        var xCode = x.Trim().ToUpperInvariant();
        var yCode = y.Trim().ToUpperInvariant();
        // Only place codes are associated here; country, area and region codes must match exactly.
        if (xCode.Length != 3 || yCode.Length != 3)
            return false;
        var places = Place.FindOrCreatePlacesByIataCode(xCode, context, false);
        return places != null && places.Any(p => p.IsAssociatedWithCode(context, yCode));
    }

    public int GetHashCode(string obj) => obj?.Trim().ToUpperInvariant().GetHashCode() ?? 0;
}
