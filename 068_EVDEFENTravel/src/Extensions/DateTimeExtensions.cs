using System;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class DateTimeExtensions
{
    public const string UndefinedDateAsStr = "0001-01-01";
 
    #region TimeZone

    /// <summary>
    /// Uses the first place found for the IATA code. The time is converted local to UTC, then to
    /// back-office time. Throws when no place is found.
    /// </summary>
    public static DateTime LocalTimeToBackOfficeTime(this DateTime value, string placeCode, DataContext context)
    {
        var place = Place.FindOrCreatePlacesByIataCode(placeCode, context).FirstOrDefault();
        if (place == null)
            throw new Exception("Unable to get \"{0}\" place.".FormatWith(placeCode));

        return place.LocalTimeToUtc(context, value).UtcToBackOfficeTime();
    }
    #endregion

    #region Dates

    #region DateTime

    /// <summary>
    /// Only the date part is compared, so any time of day on DateTime.MinValue's date counts as
    /// undefined.
    /// </summary>
    public static bool IsUndefined(this DateTime value) => value.ToString("yyyy-MM-dd") == UndefinedDateAsStr;

    /// <summary>
    /// No value, or a value with no time of day (exactly midnight): the time is not known.
    /// </summary>
    public static bool IsTimeUndefined(this DateTime? value) => value == null || DateTimeHelper.IsTimeUndefined(value.Value);

    /// <summary>
    /// Date and time as "yyyy-MM-dd HH:mm:ss" (invariant culture), the form filters parse back.
    /// </summary>
    public static string ToFullTimeString(this DateTime value) => value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
    #endregion
	
    #endregion // Dates
}
