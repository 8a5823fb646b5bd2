/*
 * Parses one Apollo-style itinerary row into a GdsSegmentInfo using a case-insensitive pattern in
 * which the booking class follows the flight number directly; unmatched rows give null. Departure
 * and arrival are built from the row's single date plus each time.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
	public class ApolloGdsResponseParser : BaseGdsResponseParser
	{
		protected override GdsEnum GdsType => GdsEnum.Apollo;

		private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)([a-z])\s+(\d{2}[a-z]{3})\s+([a-z]{3})([a-z]{3})(\s+)([a-z0-9]+)\s+(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\||#|\-)?(.*)$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		protected override GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row)
		{
			var match = _rowRegex.Match(row.Row);

			if (!match.Success)
				return null;

			var result = new GdsSegmentInfo();

			result.CarrierCode = match.Groups[1].Value;
			result.FlightNumber = match.Groups[3].Value.Parse<int>();
			result.Class = match.Groups[4].Value;
			result.DepartureCode = match.Groups[6].Value;
			result.Departure = GetDate(match.Groups[5].Value, match.Groups[10].Value);
			result.ArrivalCode = match.Groups[7].Value;
			result.Arrival = GetDate(match.Groups[5].Value, match.Groups[11].Value);

			if (match.Groups[12].Value.IsNotEmpty())
			{
				// The marker after the arrival time carries no count: "-" moves the arrival back
				// one day, while "|" or "#" moves it forward one day.
				var days = match.Groups[12].Value == "-" ? -1 : 1;
				result.Arrival = result.Arrival.AddDays(days);
			}

			result.Status = GetStatusCode(match.Groups[9].Value);

			return result;
		}
	}
}
