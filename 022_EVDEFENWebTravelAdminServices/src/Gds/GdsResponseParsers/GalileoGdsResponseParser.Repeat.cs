/*
 * Reads Galileo itinerary rows into segments. One regex captures carrier, flight number, class,
 * day-month, the joined airport pair, a status token, both times and an optional day-shift sign
 * before the arrival time. Both times are resolved against the departure day-month by the base
 * class, and the sign then moves the arrival by whole days.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class GalileoGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 2 flight number, 3 class, 4 day-month, 5 and 6 airports written
        /// together, 7 status, 8 trailing digits, 9 departure time, 10 optional day-shift sign, 11
        /// arrival time, 12 rest.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})\s+(\d+)\s+([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{3})([a-z]{3})\s+([a-z0-9]{2})(\d+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(#|\-|\*)?(\d{3,4}A|\d{3,4}P|\d{4})(\s+.*)?",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.GALILEO;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            var match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            var result = new GdsSegmentInfo();
            result.CarrierCode = match.Groups[1].Value;
            result.FlightNumber = match.Groups[2].Value.Parse<int>();
            result.Class = match.Groups[3].Value;
            result.Departure = GetDate(match.Groups[4].Value, match.Groups[9].Value);
            result.DepartureCode = match.Groups[5].Value;
            result.ArrivalCode = match.Groups[6].Value;
            result.Status = GetStatusCode(match.Groups[7].Value);
            // The row has one day-month, so arrival starts on the departure day; for "1000 #0130"
            // departure is 10:00 and arrival 01:30 the next day.
            result.Arrival = GetDate(match.Groups[4].Value, match.Groups[11].Value);
            if (match.Groups[10].Value.IsNotEmpty())
            {
                var dateDeviation = GetDateDeviation(match.Groups[10].Value);
                result.Arrival = result.Arrival.AddDays(dateDeviation);
            }

            return result;
        }

        /// <summary>
        /// "#" adds one day, "-" subtracts one, "*" adds two; any other sign throws
        /// GdsParseException, which makes the universal parser move on.
        /// </summary>
        private int GetDateDeviation(string sign)
        {
            switch (sign)
            {
                case "#":
                    return 1;
                case "-":
                    return -1;
                case "*":
                    return 2;
                default:
                    throw new GdsParseException("Unkbown arrival time prefix: \"" + sign + "\".");
            }
        }
    }
}
