using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession
    {
        /// <summary>
        /// The segment a ZENBEVIA service text refers to, in the teletype (AIRIMP) order: city
        /// pair, carrier and flight number with an optional booking class, then day and month,
        /// for example "LEDSVO SU1234Y15JAN".
        /// </summary>
        private static readonly Regex ZenbeviaRegex = new Regex(
            @"(?<From>[A-Z]{3})\s*(?<To>[A-Z]{3})\s*(?<Carrier>[A-Z0-9]{2})\s*(?<Flight>\d{1,4})[A-Z]?\s*(?<Day>\d{1,2})(?<Month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);
    }
}
