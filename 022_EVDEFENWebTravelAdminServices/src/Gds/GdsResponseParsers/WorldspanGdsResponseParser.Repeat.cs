/*
 * Reads Worldspan itinerary rows into segments. The regex captures carrier, flight, class,
 * day-month, a two-letter field, the joined airport pair, a status token and both times, plus an
 * optional "#n" day offset after the arrival time. Both times use the departure day-month, and the
 * offset then moves the arrival forward.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class WorldspanGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 3 flight, 4 class, 5 day-month, 6 two letters, 7 and 8 airports, 9
        /// "*" or space, 10 status, 11 departure time, 12 arrival time, 14 the "#n" offset inside
        /// optional group 13.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{2})\s+([a-z]{3})([a-z]{3})(\*|\ )([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\s+(#\d+).*)?(\s+.*)?$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.WORLDSPAN;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            var rowMatch = _rowRegex.Match(row.Row);
            if (!rowMatch.Success)
                return null;
            var result = new GdsSegmentInfo();
            result.CarrierCode = rowMatch.Groups[1].Value;
            result.FlightNumber = rowMatch.Groups[3].Value.Parse<int>();
            result.Class = rowMatch.Groups[4].Value;
            result.DepartureCode = rowMatch.Groups[7].Value;
            result.Departure = GetDate(rowMatch.Groups[5].Value, rowMatch.Groups[11].Value);
            result.ArrivalCode = rowMatch.Groups[8].Value;
            // Arrival starts on the departure day-month and is corrected below when an offset
            // follows.
            result.Arrival = GetDate(rowMatch.Groups[5].Value, rowMatch.Groups[12].Value);
            if (rowMatch.Groups[14].Value.IsNotEmpty())
            {
                // "#1" becomes 1 after the "#" is removed, so an arrival at 0130 moves to the next
                // day.
                var dateDeviation = rowMatch.Groups[14].Value.Trim().EnsureNotStartsWith("#").Parse<int>();
                result.Arrival = result.Arrival.AddDays(dateDeviation);
            }
            // The full token, e.g. "HK1", is passed, and the base class maps its first two
            // characters.
            result.Status = GetStatusCode(rowMatch.Groups[10].Value);
            return result;
        }
    }
}
