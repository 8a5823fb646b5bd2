// Stand-in for HigLabo.Core's StringExtensions: converts text to a date, giving null for text that
// is not a date.
using System;
using System.Globalization;

namespace HigLabo.Core
{
    public static class StringExtensions
    {
        /// <summary>
        /// Reads the text as a date in the current culture, then in the invariant culture (so
        /// "2024-05-01" is always read); null or text that is not a date gives null.
        /// </summary>
        public static DateOnly? ToDateOnly(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            if (DateOnly.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var date))
                return date;
            if (DateOnly.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date;
            // Text with a time part, such as "2024-05-01 10:00", still gives its date.
            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var dateTime))
                return DateOnly.FromDateTime(dateTime);
            return null;
        }
    }
}
