/*
 * Reads one Apollo-style itinerary row into a GdsSegmentInfo with a single regular expression,
 * returning null when the row does not match. The group indexes used below depend on the exact
 * pattern.
 */
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class ApolloGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 3 flight number, 4 class letter right after the digits, 5 date, 6 and
        /// 7 airport codes, 9 status, 10 and 11 times, 12 optional day marker.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{3})([a-z]{3})(\s+)([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\||#|\-)?(.*)$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Apollo;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            Match match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            GdsSegmentInfo segment = new();

            segment.CarrierCode = match.Groups[1].Value;
            segment.FlightNumber = match.Groups[3].Value.Parse<int>();
            segment.Class = match.Groups[4].Value;

            segment.DepartureCode = match.Groups[6].Value;
            segment.Departure = GetDate(match.Groups[5].Value, match.Groups[10].Value);

            segment.ArrivalCode = match.Groups[7].Value;
            segment.Arrival = GetDate(match.Groups[5].Value, match.Groups[11].Value);

            if ( match.Groups[12].Value.IsNotEmpty())
            {
                // For "XX 123Y 12MAR AAABBB HK1 1000A 1230P#" the marker "#" adds one day; only
                // "-" subtracts one.
                int days = match.Groups[12].Value == "-" ? -1 : 1;
                segment.Arrival = segment.Arrival.AddDays(days);
            }

            segment.Status = GetStatusCode(match.Groups[9].Value);

            return segment;
        }
    }
}
