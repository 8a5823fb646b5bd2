/*
 * Converts a local time at a place found by IATA code into back-office time through UTC, throwing
 * when no place is found, and flags values dated 0001-01-01 as undefined.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions
{
    public static class DateTimeExtensions
    {
        public const string UndefinedDateAsStr = "0001-01-01";

        public static DateTime LocalTimeToBackOfficeTime(this DateTime value, string placeCode, DataContext context)
        {
            var place = (Place.FindOrCreatePlacesByIataCode(placeCode, context)).FirstOrDefault();

            if (place == null)
                throw new Exception("Unable to get \"{0}\" place.".FormatWith(placeCode));

            return place.LocalTimeToUtc(context, value).UtcToBackOfficeTime();
        }

        public static bool IsUndefined(this DateTime value)
        {
            // Only the date part is compared, so any time of day on 0001-01-01 counts as
            // undefined.
            return value.ToString("yyyy-MM-dd") == UndefinedDateAsStr;
        }
    }
}
