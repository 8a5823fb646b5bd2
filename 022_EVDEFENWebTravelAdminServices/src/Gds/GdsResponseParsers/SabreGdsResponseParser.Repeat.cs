/*
 * Turns one Sabre itinerary row into a GdsSegmentInfo by matching it against a single regex,
 * returning null when the row does not fit.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class SabreGdsResponseParser : BaseGdsResponseParser
    {
        /// <summary>
        /// Groups: 1 carrier, 3 flight number, 4 class, 5 departure date such as 12JUN, 7 and 8
        /// airports, 10 status, 11 and 12 times such as 745A, 1030P or 2145, 13 optional arrival
        /// date; letters match in any case.
        /// </summary>
        private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+(\d+|\w)\s+([a-z]{3})([a-z]{3})(\*|\ )([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\s+\d{2}[a-z]{3})?(\s+.*)?$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        protected override GdsEnum GdsType => GdsEnum.Sabre;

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
            // A row without its own arrival date arrives on the departure date.
            var arrivalDate = rowMatch.Groups[13].Value.IsEmpty() ? rowMatch.Groups[5].Value : rowMatch.Groups[13].Value.Trim();
            result.Arrival = GetDate(arrivalDate, rowMatch.Groups[12].Value);
            result.Status = GetStatusCode(rowMatch.Groups[10].Value);
            return result;
        }
    }
}
