/*
 * Reads Sabre itinerary rows into segments. The regex allows the flight number to follow the
 * carrier with or without spaces and joins the class directly to it, then captures day-month, a
 * number or single character, the joined airport pair, a status token, both times and an optional
 * arrival day-month.
 */
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;

using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class SabreGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 3 flight, 4 class, 5 day-month, 6 number or single character, 7 and 8
        /// airports, 9 "*" or space, 10 status, 11 departure time, 12 arrival time, 13 optional
        /// arrival day-month, 14 rest.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+(\d+|\w)\s+([a-z]{3})([a-z]{3})(\*|\ )([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\s+\d{2}[a-z]{3})?(\s+.*)?$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Sabre;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            Match match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            // Group 13 includes its leading whitespace, so it is trimmed; without it the arrival
            // shares the departure day-month.
            string arrivalDayMonth = match.Groups[13].Value.IsEmpty() ? match.Groups[5].Value : match.Groups[13].Value.Trim();

            GdsSegmentInfo segment = new();

            segment.CarrierCode = match.Groups[1].Value;
            segment.FlightNumber = match.Groups[3].Value.Parse<int>();
            segment.Class = match.Groups[4].Value;

            segment.DepartureCode = match.Groups[7].Value;
            segment.Departure = GetDate(match.Groups[5].Value, match.Groups[11].Value);

            segment.ArrivalCode = match.Groups[8].Value;
            segment.Arrival = GetDate(arrivalDayMonth, match.Groups[12].Value);

            // The whole token is passed, e.g. "HK1", and the base class checks only its first two
            // characters.
            segment.Status = GetStatusCode(match.Groups[10].Value);

            return segment;
        }
    }
}
