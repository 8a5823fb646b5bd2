using System.Globalization;
using BrivoLio;

namespace EVDEFEN.Travel.Amadeus.DataFabric
{
    /// <summary>
    /// Reads percentages written in PNR elements, such as "5", "5.5" or "5%".
    /// </summary>
    public static class PourcentageHelper
    {
        /// <summary>
        /// True when the text, without surrounding blanks and an optional trailing "%", is a number
        /// in invariant culture ("5,5" is not accepted). The value is 0 when false is returned.
        /// </summary>
        public static bool TryParse(DataContext context, string text, out decimal value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            var s = text.Trim();
            if (s.EndsWith('%'))
                s = s[..^1].TrimEnd();
            return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        }
    }
}
