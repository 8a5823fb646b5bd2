/*
 * Place helpers: the current offset from UTC, and a country name with a lookup fallback.
 */
using System;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class PlaceExtensions
{
    private const string UNKNOWN_COUNTRY = "Unknown";
    public static long LocalTimeOffset(this Place place, DataContext context)
    {
        var tz = place.GetTimeZone(context);
        // Milliseconds between the zone's current time and UTC now, about 10,800,000 for a zone
        // three hours ahead. The result is 0 when there is no zone.
        return tz != null ? (long)(tz.CurrentTZTime() - DateTime.UtcNow).TotalMilliseconds : 0;
    }
    public static string GetCountryName(this Place place, DataContext context)
    {
        if (place == null) return null;
        // The stored name is used unless it is empty or the literal Unknown. In those cases the
        // country is looked up.
        if (place.CountryName.IsNotEmpty() && place.CountryName != UNKNOWN_COUNTRY)
            return place.CountryName;
        return place.GetCountry(context).Name;
    }
}
