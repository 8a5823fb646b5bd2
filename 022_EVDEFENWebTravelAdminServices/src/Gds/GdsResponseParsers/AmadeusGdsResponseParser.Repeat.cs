/*
 * Parses one Amadeus-style itinerary row into a GdsSegmentInfo by matching it against a single
 * case-insensitive pattern and reading fixed capture groups; a row that does not match yields
 * null. Departure and arrival times both use the row's one date, and a trailing +N shifts the
 * arrival forward by N days.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
	public class AmadeusGdsResponseParser : BaseGdsResponseParser
	{
		protected override GdsEnum GdsType => GdsEnum.Amadeus;

		private readonly Regex _rowRegex = new Regex(@"^([a-z0-9]{2})(\s+)?(\d+)\s+([a-z])\s+(\d{2}[a-z]{3})\s+(\d+)(\s+|\*)([a-z]{3})([a-z]{3})(\*|\s+)([a-z0-9]+)\s+(\d{4}\s+)?([a-z0-9]+\s+)?(\d{3,4}A|\d{3,4}P|\d{4})\s+(\d{3,4}A|\d{3,4}P|\d{4})(\+\d+)?(\s+.*)?$",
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
			result.DepartureCode = match.Groups[8].Value;
			result.Departure = GetDate(match.Groups[5].Value, match.Groups[14].Value);
			result.ArrivalCode = match.Groups[9].Value;
			result.Arrival = GetDate(match.Groups[5].Value, match.Groups[15].Value);

			if (match.Groups[16].Value.IsNotEmpty())
			{
				// For a row ending "1000 1230+1", group 16 is "+1"; the plus is stripped, leaving
				// 1, and the arrival moves one day later.
				var days = match.Groups[16].Value.EnsureNotStartsWith("+").Parse<int>();
				result.Arrival = result.Arrival.AddDays(days);
			}

			result.Status = GetStatusCode(match.Groups[11].Value);

			return result;
		}
	}
}
