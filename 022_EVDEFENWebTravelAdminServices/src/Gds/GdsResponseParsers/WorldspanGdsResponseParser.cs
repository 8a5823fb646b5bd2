/*
 * Turns Worldspan itinerary rows into segments. A regex captures carrier, flight, class,
 * day-month, a two-letter field, the airport pair, status, both times and an optional "#n" arrival
 * offset. The base class resolves both times against the departure day-month, and the offset adds
 * whole days to the arrival.
 */
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.Helpers;

using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class WorldspanGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 3 flight, 4 class, 5 day-month, 6 two letters, 7 and 8 airports run
        /// together, 10 status, 11 and 12 times, 14 the "#n" offset inside optional group 13.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{2})\s+([a-z]{3})([a-z]{3})(\*|\ )([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\s+(#\d+).*)?(\s+.*)?$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Worldspan;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            Match match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            GdsSegmentInfo segment = new();

            segment.CarrierCode = match.Groups[1].Value;
            segment.FlightNumber = match.Groups[3].Value.Parse<int>();
            segment.Class = match.Groups[4].Value;

            segment.DepartureCode = match.Groups[7].Value;
            segment.Departure = GetDate(match.Groups[5].Value, match.Groups[11].Value);

            segment.ArrivalCode = match.Groups[8].Value;
            segment.Arrival = GetDate(match.Groups[5].Value, match.Groups[12].Value);

            // An offset such as "#2" is stripped to "2" and adds two days to the arrival; with no
            // offset the arrival keeps the departure date.
            if (match.Groups[14].Value.IsNotEmpty())
            {
                int days = match.Groups[14].Value.Trim().EnsureNotStartsWith("#").Parse<int>();
                segment.Arrival = segment.Arrival.AddDays(days);
            }

            // Status mapping uses only the first two characters of the token, so "HK1" is looked
            // up as "HK".
            segment.Status = GetStatusCode(match.Groups[10].Value);

            return segment;
        }
    }
}
