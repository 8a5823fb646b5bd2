/*
 * Sends cryptic segment commands and parses the reply text into segment records; the commands are
 * either a sell built from a flight segment or a class change. SaleSegmentAsync and
 * ChangeSegmentClassAsync store their command in CommandText and then call the base CallAsync.
 * CallServiceAsync wraps that text in a Command_Cryptic request. AnalyzeError treats any non-empty
 * reply text as success. ParseSegmentAnswer turns each reply line matching the segment layout into
 * a CrypticAirSegmentReply.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class Command_CrypticRestoreSegmentFunction : AmadeusFunctionBase<Command_CrypticReply>
	{
		public Command_CrypticRestoreSegmentFunction(AmadeusSession session)
			: base("Command_CrypticRestoreSegmentFunction", GdsFunctionTypeEnum.Command_Cryptic, session, GdsBookingPartEnum.RestoreSegment)
		{
		}

		/// <summary>
		/// Set by each public method right before CallAsync and read when the request is built, so
		/// it holds whichever command was set last.
		/// </summary>
		private string CommandText { get; set; }

		protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
		{
			var request = new Command_Cryptic
			{
				messageAction = new Command_CrypticMessageAction
				{
					messageFunctionDetails =
						new Command_CrypticMessageActionMessageFunctionDetails { messageFunction = "F" }
				},
				longTextString = new Command_CrypticLongTextString
				{
					textStringDetails = CommandText
				}
			};

			if (ASession == null)
				throw new System.ApplicationException("_session is not AmadeusSession");

			var ws = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};
			ASession.PrepareHeaders(context, out var headers1, out var headers2, out var headers3);
			return ws.Command_CrypticAsync(ASession.SessionSoapClient, request, headers1, headers2, headers3, GetLogItem(context));
		}

		protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
		{
			return null;
		}
		protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// Non-empty reply text gives Ok. A null reply or empty text gives NoRepeat, carrying
			// that text, or null when there is no reply.
			return reply != null && reply.longTextString?.textStringDetails?.Length > 0 ? AnalyzeErrorResult.Ok() : AnalyzeErrorResult.NoRepeat(reply != null ? reply.longTextString?.textStringDetails : null);
		}

		public async Task<CrypticAirSegmentReply[]> SaleSegmentAsync(DataContext context, GdsFlightSegment segment, CancellationToken ct)
		{
			CommandText = GetCommandText(segment);

			Command_CrypticReply answer = await CallAsync(context, ct).ConfigureAwait(false);
			var response = answer?.longTextString?.textStringDetails;

			return ParseSegmentAnswer(response);
		}

		public static string GetCommandText(GdsFlightSegment segment)
		{
			// Booking class Y is sent as B, and every other class as Y. For carrier "lh", flight
			// 123, class C, departure 5 March, FRA to MUC and 2 passengers, the text is
			// "SSlh123Y05MarFRAMUC2", which is upper-cased below to "SSLH123Y05MARFRAMUC2".
			var command = $"SS{segment.MarketingCarrierCode}{segment.FlightNumber}{(segment.ReservationClassCode == "Y" ? "B" : "Y")}{segment.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture)}{segment.DepartureCode}{segment.ArrivalCode}{segment.PaxCount}";
			return command.ToUpperInvariant();
		}

		public static CrypticAirSegmentReply[] ParseSegmentAnswer(string text)
		{
			// Null or blank text gives null, while text with no matching line gives an empty
			// array.
			if (string.IsNullOrWhiteSpace(text))
				return null;

			// Splits on CR LF, CR or LF, whatever the host platform's newline is.
			var lines = text.Split(new[] { "\r\n", "\r", "\n" }, System.StringSplitOptions.None);
			if (lines.Length == 0)
				return null;

			// A segment line must start with the segment number, carrier, flight number, class,
			// date and a one-digit day, then the joined city pair and a two-letter status followed
			// by a count. For "1 LH 123 Y 05MAR 2 FRAMUC HK2 0700 0805+1", this yields 1, LH, 123,
			// Y, 05MAR, FRA, MUC, HK and 2, with " 0700 0805+1" left as tail.
			var regexHeader = new Regex(@"^\s*(?<segnumber>\d+)\s+
				(?<carrier>[A-Z0-9]{2})\s*
				(?<flightno>\d{1,4})\s+
				(?<bookingclass>[A-Z])\s+
				(?<departuredate>\d{2}[A-Z]{3})\s+
				(?<day>\d)\s+
				(?<departurecode>[A-Z]{3})
				(?<arrivalcode>[A-Z]{3})\s+
				(?<status>[A-Z]{2})
				(?<seats>\d+)
				(?<tail>.*)$"
				, RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

			// The tail must contain a four-digit time followed by a second time, which may carry a
			// +N day offset. From the example tail, the departure time is 0700.
			var regexTime = new Regex(@"(?<departuretime>\d{4})\s+
				(?<arrivaltime>\d{4}(?:\+\d+)?)"
				, RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

			var lst = new System.Collections.Generic.List<CrypticAirSegmentReply>();
			foreach (var line in lines.Where(x => !string.IsNullOrWhiteSpace(x)))
			{
				var match = regexHeader.Match(line);
				// Lines without the header layout, or whose tail lacks both times, are skipped
				// rather than failing the whole parse.
				if (!match.Success)
					continue;

				var tail = match.Groups["tail"].Value;
				var matchTime = regexTime.Match(tail);
				if (!matchTime.Success)
					continue;

				// Only the departure time is kept; the day digit, seat count and arrival time are
				// matched but not stored.
				lst.Add(new CrypticAirSegmentReply
				{
					SegNumber = int.Parse(match.Groups["segnumber"].Value),
					Carrier = match.Groups["carrier"].Value,
					FlightNo = match.Groups["flightno"].Value,
					BookingClass = match.Groups["bookingclass"].Value,
					DepartureDate = match.Groups["departuredate"].Value,
					DepartureCode = match.Groups["departurecode"].Value,
					ArrivalCode = match.Groups["arrivalcode"].Value,
					Status = match.Groups["status"].Value,
					DepartureTime = matchTime.Groups["departuretime"].Value
				});
			}

			return lst.ToArray();
		}

		public async Task<CrypticAirSegmentReply[]> ChangeSegmentClassAsync(DataContext context, string reservationClassCode, string segmentNumber, CancellationToken ct)
		{
			// Class and segment number are joined as given, so "M" and "2" give "SBM2". Unlike
			// GetCommandText, this text is not upper-cased.
			CommandText = $"SB{reservationClassCode}{segmentNumber}";

			Command_CrypticReply answer = await CallAsync(context, ct).ConfigureAwait(false);

			// && binds tighter than ||, so null is returned when the text is missing, or when it
			// contains both "NOT AVAILABLE" and "WAITLIST CLOSED" in any case. A reply with only
			// one of the two phrases still goes on to parsing.
			if (answer?.longTextString?.textStringDetails == null ||
				answer.longTextString.textStringDetails.ToUpperInvariant().Contains("NOT AVAILABLE") &&
				answer.longTextString.textStringDetails.ToUpperInvariant().Contains("WAITLIST CLOSED"))
			{
				return null;
			}

			return ParseSegmentAnswer(answer?.longTextString?.textStringDetails);
		}
	}
}
