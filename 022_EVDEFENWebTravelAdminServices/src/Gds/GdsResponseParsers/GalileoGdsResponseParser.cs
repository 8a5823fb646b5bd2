/*
 * Turns Galileo itinerary rows into segments. A single regex splits the row into carrier, flight,
 * class, day-month, joined airport codes, status, departure time, an optional sign and arrival
 * time. The base class resolves both times on the same day-month, and the sign then shifts the
 * arrival date.
 */
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.Helpers;

using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class GalileoGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 2 flight number, 3 class, 4 day-month such as "12MAR", 5 and 6
        /// airports run together, 7 status, 8 digits, 9 departure time, 10 sign, 11 arrival time,
        /// 12 rest.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})\s+(\d+)\s+([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{3})([a-z]{3})\s+([a-z0-9]{2})(\d+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(#|\-|\*)?(\d{3,4}A|\d{3,4}P|\d{4})(\s+.*)?", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Galileo;

        protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
        {
            Match match = _rowRegex.Match(row.Row);
            if (!match.Success)
                return null;

            GdsSegmentInfo segment = new();

            segment.CarrierCode = match.Groups[1].Value;
            segment.FlightNumber = match.Groups[2].Value.Parse<int>();
            segment.Class = match.Groups[3].Value;

            segment.Departure = GetDate(match.Groups[4].Value, match.Groups[9].Value);
            segment.DepartureCode = match.Groups[5].Value;
            
            segment.ArrivalCode = match.Groups[6].Value;
            segment.Status = GetStatusCode(match.Groups[7].Value);
            
            // Arrival reuses the departure day-month, so an overnight flight needs the sign below;
            // "2330 #0115" gives 23:30 and 01:15 on the following day.
            segment.Arrival = GetDate(match.Groups[4].Value, match.Groups[11].Value);
            if (match.Groups[10].Value.IsNotEmpty())
            {
                int days = GetDateDeviation(match.Groups[10].Value);
                segment.Arrival = segment.Arrival.AddDays(days);
            }

            return segment;
        }

        /// <summary>
        /// Maps the sign to a day offset: "#" is +1, "-" is -1, "*" is +2; other values throw
        /// GdsParseException, so the row fails this format.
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
