/*
 * Turns one Amadeus-style itinerary row into a GdsSegmentInfo through a single regular expression;
 * a row that fails to match returns null instead of throwing. The group numbers are fixed by the
 * pattern, so adding or removing a capturing group shifts every index read below.
 */
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class AmadeusGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups read below: 1 carrier, 3 flight number, 4 class, 5 date, 8 and 9 departure and
        /// arrival codes, 11 status, 14 and 15 times with optional A or P, 16 optional day offset.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)\s+([a-z])\s+(\d{2}[a-z]{3})\s+(\d+)(\s+|\*)([a-z]{3})([a-z]{3})(\*|\s+)([a-z0-9]+)\s+(\d{4}\s+)?([a-z0-9]+\s+)?(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\+\d+)?(\s+.*)?$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Amadeus;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            Match match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            GdsSegmentInfo segment = new();

            segment.CarrierCode = match.Groups[1].Value;
            segment.FlightNumber = match.Groups[3].Value.Parse<int>();
            segment.Class = match.Groups[4].Value;

            segment.DepartureCode = match.Groups[8].Value;
            segment.Departure = GetDate(match.Groups[5].Value, match.Groups[14].Value);

            segment.ArrivalCode = match.Groups[9].Value;
            segment.Arrival = GetDate(match.Groups[5].Value, match.Groups[15].Value);

            if ( match.Groups[16].Value.IsNotEmpty())
            {
                // For example "+2" becomes 2, so the arrival is two days after the shared date.
                int days = match.Groups[16].Value.EnsureNotStartsWith("+").Parse<int>();
                segment.Arrival = segment.Arrival.AddDays(days);
            }

            segment.Status = GetStatusCode(match.Groups[11].Value);

            return segment;
        }
    }
}
