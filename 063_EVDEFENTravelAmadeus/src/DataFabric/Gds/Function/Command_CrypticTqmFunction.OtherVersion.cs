/*
 * Reads a booking's optional services through Amadeus TQM cryptic commands sent over the SOAP
 * binding. ReadOptionalServicesAsync sends a bare TQM and hands the reply to Parse and ParseIndex.
 * If no returned service has a commercial name, it sends one TQM/M command per service through
 * LoadTsmAsync. ParseTsmAsync and ParseTsmSsrsAsync then read that reply line by line into the
 * service's fields. The _tstNumber field is the only state shared between calls: each caller sets
 * it before CallAsync and CallServiceAsync reads it to build the command, so one instance cannot
 * serve two requests at once.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;
using webservices.amadeus;
using Session = webservices.amadeus.Session;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticTqmFunction : AmadeusFunctionBase<Command_CrypticReply>
{
	/// <summary>
	/// Tattoo for the next request: null or blank selects the plain TQM listing, and any other
	/// value is appended after TQM/M.
	/// </summary>
	private string _tstNumber;

	public Command_CrypticTqmFunction(AmadeusSession session) : base("Command_CrypticTqmFunction", GdsFunctionTypeEnum.None, session)
	{
	}

	/// <summary>
	/// Rebuilds the command text from _tstNumber on every call, so a tattoo of 5 gives TQM/M5.
	/// FunctionName is assigned before the session check, so it changes even when the method then
	/// throws.
	/// </summary>
	protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
	{
			FunctionName = string.IsNullOrWhiteSpace(_tstNumber) ? "TQM" : "TQM/M" + _tstNumber;

			// Request body
			var requestBody = new Command_Cryptic()
			{
				messageAction = new Command_CrypticMessageAction()
				{
					messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
					{
						messageFunction = "F"
					}
				},
				longTextString = new Command_CrypticLongTextString()
				{
					textStringDetails = FunctionName
				}
			};

			// Fails with ApplicationException when no Amadeus session is attached, before any
			// binding or header is built.
			if (this.ASession == null)
				throw new System.ApplicationException("_session is not AmadeusSession");

			// A new binding is made per call, with its URL joined from the backend base address
			// and the WSAP path.
			var serviceClient = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};
			// The session supplies the session, transaction and security headers, so the command
			// runs inside that Amadeus session.
			ASession.PrepareHeaders(context, out var sessionHeaders, out var tflHeader, out var securityHeader);
			return serviceClient.Command_CrypticAsync(ASession.SessionSoapClient, requestBody, sessionHeaders, tflHeader, securityHeader, GetLogItem(context));
	}

	/// <summary>
	/// A reply without text gives a generic message. Text containing /$TSM or /$M followed by a
	/// space, in any letter case, counts as success and yields null. Any other text is returned
	/// whole as the error.
	/// </summary>
	protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
	{
			const string cMSG = "/$M ";
			const string cTMSG = "/$TSM ";
			var text = reply?.longTextString?.textStringDetails;
			if (text == null)
				return "unknown error";
			if ((text.IndexOf(cTMSG, StringComparison.OrdinalIgnoreCase) >= 0)
				|| (text.IndexOf(cMSG, StringComparison.OrdinalIgnoreCase) >= 0))
			{
				return null;
			}

			return text;
	}

	public async Task<GdsOptionalService[]> ReadOptionalServicesAsync(DataContext context, GdsBooking book, CancellationToken ct)
	{
			// Cleared first so a tattoo left behind by an earlier LoadTsmAsync does not turn this
			// into a TQM/M request.
			_tstNumber = null;
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			if (answer == null)
				return null;

			// A reply that is not an index listing makes Parse return null. That null, like an
			// empty array, is returned unchanged before the All check.
			var optionalServices = Parse(answer.longTextString.textStringDetails, book);

			// Commercial name loading only avalible from ASTs.
			// If no names loaded, load them from TSMs.
			if ((optionalServices?.Length) is null or 0)
				return optionalServices;

			// TSM reads happen only when not one service has a name. They run one after another
			// because each load overwrites _tstNumber.
			if (optionalServices.All(x => x.CommercialName == null))
			{
				foreach (var service in optionalServices)
				{
					await LoadTsmAsync(context, service, book, ct).ConfigureAwait(false);
				}
			}
			
			return optionalServices;
	}

	/// <summary>
	/// Sends TQM/M with the service's tattoo and fills the service only when the reply's first line
	/// carries /$TSM followed by a space. Empty reply text leaves the service untouched.
	/// </summary>
	private async Task LoadTsmAsync(DataContext context, GdsOptionalService service, GdsBooking book, CancellationToken ct)
	{
			_tstNumber = service.Tattoo;
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			if (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails))
				return;

			var lines = answer.longTextString.textStringDetails.Split('\n');
			if (lines.Length == 0)
				return;

			const string cTMSG = "/$TSM ";
			if (lines[0].IndexOf(cTMSG, StringComparison.Ordinal) >= 0)
				await ParseTsmAsync(lines, book, service, context, ct);
	}

	/// <summary>
	/// Captures one TQM listing row as space-separated fields: idx, pax with an optional leading
	/// dot, an optional T, reason, paxname, currency, an amount of digits and dots, fop, lines, and
	/// a type letter from M, X, S, F or P. Each regex here has a 10000 ms match timeout.
	/// </summary>
	[GeneratedRegex("(?<idx>\\d+) +\\.?(?<pax>\\d+) +(?<issued>T)? +(?<reason>[^ ]+) (?<paxname>[^ ]+) +(?<currency>[^ ]+) +(?<amount>[\\d\\.]+) +(?<fop>[^ ]+) +(?<lines>[^ ]+) +(?<type>M|X|S|F|P)", RegexOptions.Compiled, 10000)]
	private static partial Regex IndexRegex();

	/// <summary>
	/// TSM header example: '12 TYPE M ABC123 XY/15MAR ' gives idx 12, type M, pcc ABC123, sign XY
	/// and date 15MAR. A space after the date is required.
	/// </summary>
	[GeneratedRegex("(?<idx>\\d+) +TYPE ?(?<type>M|X|S|F|P) +(?<pcc>[^ ]+) +(?<sign>[^ ]+)/(?<date>\\d+[A-Z]{3}) +", RegexOptions.Compiled, 10000)]
	private static partial Regex TsmLineRegex();

	/// <summary>
	/// Passenger line: optional spaces, a number, a dot and the rest of the line as the name, so '
	/// 1.AAA/B' gives idx 1.
	/// </summary>
	[GeneratedRegex("^ *(?<idx>\\d+)\\.(?<name>.+)$", RegexOptions.Compiled, 10000)]
	private static partial Regex PaxLineRegex();

	/// <summary>
	/// The code runs from RFIC- to the first space; the name is whatever follows the next spaces.
	/// </summary>
	[GeneratedRegex("RFIC-(?<code>[^ ]+) +(?<name>.+)$", RegexOptions.Compiled, 10000)]
	private static partial Regex RficLineRegex();

	/// <summary>
	/// Fixed-column coupon row: three or more leading spaces, an index, RFISC- with exactly three
	/// code characters, a 56-character name column that keeps its padding, then L and the booking
	/// line number at the end of the line.
	/// </summary>
	[GeneratedRegex("^   +(?<idx>\\d+)\\. RFISC-(?<code>.{3}) (?<name>.{56}) +L +(?<line>\\d+)$",
		RegexOptions.Compiled, 10000)]
	private static partial Regex CouponStartLineRegex();

	private GdsOptionalService[] Parse(string text, GdsBooking book)
	{
			if (string.IsNullOrWhiteSpace(text))
				return null;

			var lines = text.Split('\n');
			if (lines.Length == 0)
				return null;

			const string cMSG = "/$M ";
			// The search is ordinal, so here /$M must be upper case, unlike in GetErrorText. Any
			// other first line gives null.
			if (lines[0].IndexOf(cMSG, StringComparison.Ordinal) >= 0)
				return ParseIndex(lines, book.Id);

			return null;
	}

	private GdsOptionalService[] ParseIndex(string[] lines, string bookingId)
	{
			var list = new List<GdsOptionalService>();
			foreach (var lineStr in lines)
			{
				// Every line of the reply, header included, is tried against IndexRegex.
				var line = IndexRegex().Match(lineStr);
			}
			return list.ToArray();

	}

	private async Task<bool> ParseTsmAsync(string[] lines, GdsBooking book, GdsOptionalService service, DataContext context, CancellationToken ct)
	{
			const string tsmSign = "/$TSM";
			int idx = 0;
			
			while (idx < (lines?.Length ?? 0) 
				&& lines[idx].IndexOf(tsmSign, StringComparison.Ordinal) == -1)
			{
				idx++;
			}

			if (idx >= (lines?.Length ?? 0))
				return false;

			// Parse first line
			var m = TsmLineRegex().Match(lines[idx]);
			if (!m.Success)
			{
				_logger.Warning("Cannot parse TSM head line: {Line}", lines[idx]);
				return false;
			}
			// The header date has day and month only. If the parsed value lies after DateTime.Now,
			// it is moved back a year, so a December header read in January counts as last
			// December.
			service.Created = AmadeusDateHelper.GetDate(m.Groups["date"].Value);
			if (service.Created > DateTime.Now)
				service.Created = service.Created.Value.AddYears(-1);
			service.Pcc = m.Groups["pcc"].Value;
			service.Creator = m.Groups["sign"].Value;
			// The tattoo printed in the header replaces the one the request was sent with.
			service.Tattoo = m.Groups["idx"].Value;

			// Parse type line
			idx++;
			// Each type letter TsmLineRegex can capture goes to the same SSR parser; idx now
			// points at the line after the header.
			switch (m.Groups["type"].Value)
			{
				case "M":
				case "X":
				case "S":
				case "F":
				case "P":
					return await ParseTsmSsrsAsync(lines, idx, service, book, context, ct);

				default:
					_logger.Warning("Unsupported TSM type {Type}", m.Groups["type"].Value);
					return false;
			}

	}

	/// <summary>
	/// Expects three consecutive lines after the header: passenger, RFIC, then the RFISC coupon
	/// start. A failed match logs that line and returns false, keeping the fields already written
	/// to the service.
	/// </summary>
	private async Task<bool> ParseTsmSsrsAsync(string[] lines, int idx, GdsOptionalService service, GdsBooking book, DataContext context, CancellationToken ct)
	{
			// Parse pax line
			var m = PaxLineRegex().Match(lines[idx]);
			if (!m.Success)
			{
				_logger.Warning("ParseTsmSsrs: Cannot parse PAX name line: {Line}", lines[idx]);
				return false;
			}

			service.PaxIndex = m.Groups["idx"].Value;

			// RFIC line

			idx++;
			m = RficLineRegex().Match(lines[idx]);
			if (!m.Success)
			{
				_logger.Warning("ParseTsmSsrs: Cannot parse RFIC line: {Line}", lines[idx]);
				return false;
			}
			service.RficCode = m.Groups["code"].Value;

			// RFISC lines
			idx++;
			m = CouponStartLineRegex().Match(lines[idx]);
			if (!m.Success)
			{
				_logger.Warning("ParseTsmSsrs: Cannot parse RFISC line: {Line}", lines[idx]);
				return false;
			}
			var coupons = new List<GdsOptionalServiceCoupon>();
			var cpnNumber = m.Groups["idx"].Value;
			service.RficSubcode = m.Groups["code"].Value;
			// Если название не загрузилось из AST, то пробуем получить его из справочника.
			service.CommercialName = m.Groups["name"].Value.Trim();
			// Trimming removes the column padding, so an all-space name becomes empty and triggers
			// the lookup by RFIC code, subcode and SupplierCode. No lookup result leaves
			// CommercialName null.
			if (string.IsNullOrWhiteSpace(service.CommercialName))
			{
				service.CommercialName = (await RfiscHelper.Default
					.GetRfiscAsync(context, service.RficCode, service.RficSubcode, service.SupplierCode, ct))
						?.CommercialName;
			}

			var ssrLine = m.Groups["line"].Value.Trim();
			_ = int.TryParse(ssrLine, out var ssrLineNumber);

			var ssr = book.SpecialServiceRequests?.FirstOrDefault(x => x.Line == ssrLineNumber);
			// True means all three lines matched and the service fields were set.
			return true;
	}
}
