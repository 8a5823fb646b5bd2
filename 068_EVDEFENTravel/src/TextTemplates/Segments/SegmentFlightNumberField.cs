/*
 * Joins the check-in carrier code and the flight number of one chosen segment. HTML output encodes
 * both parts and joins them with a non-breaking space; other outputs join them with a plain space.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Net;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentFlightNumberField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentFlightNumberField() : base("SegmentFlightNumber", "Flight number", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "AF1000";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null) return Task.FromResult((object)null);

			var carrierCode = segment?.GetCheckInCarrier(context)?.Code;
			// Leading zeros are stripped, so "0123" becomes "123".
			var flightNumber = segment?.FlightNumber?.TrimStart('0');
			// The non-breaking space keeps code and number on one line in HTML, as in
			// "AF&nbsp;1000".
			if (outType == OutputTypeEnum.Html) return Task.FromResult((object)(WebUtility.HtmlEncode(carrierCode) + "&nbsp;" + WebUtility.HtmlEncode(flightNumber)));

			// A null carrier code or flight number becomes an empty string in the concatenation.
			// For example, with no carrier the result is " 123".
			return Task.FromResult((object)(carrierCode + " " + flightNumber));
		}
	}
}
