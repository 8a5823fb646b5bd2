// Stand-in for the TimeZoneNames library (not served here): the names of a time zone, taken from TimeZoneInfo.
using System.Text.RegularExpressions;

namespace TimeZoneNames
{
    public class TimeZoneValues
    {
        public string Generic { get; set; }
        public string Standard { get; set; }
        public string Daylight { get; set; }
    }

    public static class TZNames
    {
        /// <summary>
        /// The zone's names in the runtime's language (languageKey is accepted as given): the generic name is the display
        /// name without its "(UTC+hh:mm) " offset and " (City)" suffix, e.g. "Central European Time".
        /// </summary>
        public static TimeZoneValues GetNamesForTimeZone(string timeZoneId, string languageKey)
        {
            var zone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            var generic = Regex.Replace(zone.DisplayName, @"^\(UTC[^)]*\)\s*", "");
            generic = Regex.Replace(generic, @"\s*\([^)]*\)$", "");
            return new TimeZoneValues { Generic = generic, Standard = zone.StandardName, Daylight = zone.DaylightName };
        }
    }
}
