/*
 * Fetches a refund report for a date or date range from Amadeus by sending a cryptic terminal
 * command, and turns the reply text into refund rows. GetRefundedAsync builds the command into
 * _cmd, which CallServiceAsync reads when the base CallAsync invokes it, so _cmd must be set
 * before any call. The reply is split into lines, passed through
 * Command_CrypticMdFunction.LoadFullAnswerAsync, and parsed by ParseResponseAsync.
 * ParseResponseAsync matches each line against one of two layouts through GetMatch, which stores
 * the first layout that fits in the field type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using AmadeusWebServices = webservices.amadeus.AmadeusWebServicesBinding;
using CrypticReply = webservices.amadeus.Command_CrypticReply;
using AmadeusSession = EVDEFEN.Travel.Amadeus.DataFabric.Gds.AmadeusSession;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function {
	public partial class Command_CrypticGetRefundedFunction : AmadeusFunctionBase<CrypticReply> {
		/// <summary>
		/// Command text set by GetRefundedAsync; CallServiceAsync sends it and also reports it as
		/// FunctionName.
		/// </summary>
		private string _cmd;

		public Command_CrypticGetRefundedFunction(AmadeusSession session)
			: base("Command_CrypticGetRefundedFunction", GdsFunctionTypeEnum.AirRefund, session) {

		}

		/// <summary>
		/// Wraps _cmd in a Command_Cryptic request with message function "F", takes the SOAP
		/// headers from the Amadeus session, and throws ApplicationException if ASession is not an
		/// AmadeusSession.
		/// </summary>
		protected override Task<CrypticReply> CallServiceAsync(DataContext context) {
			Command_Cryptic request = new() {
				messageAction = new Command_CrypticMessageAction() {
					messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails {
						messageFunction = "F"
					}
				},
				longTextString = new Command_CrypticLongTextString() {
					textStringDetails = _cmd
				}
			};
			FunctionName = _cmd;
			if (ASession is not AmadeusSession session)
				throw new ApplicationException($"_session is not AmadeusSession");
			var webService = new AmadeusWebServices {
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};
			session.PrepareHeaders(context, out webservices.amadeus.Session session1, out TransactionFlowLink transactionFlowLink, out AMA_SecurityHostedUser amA_SecurityHostedUser);
			return webService.Command_CrypticAsync(session.SessionSoapClient, request, session1, transactionFlowLink, amA_SecurityHostedUser, GetLogItem(context), null, CancellationToken.None);
		}

		/// <summary>
		/// Returns no error text for any reply; GetRefundedAsync detects an empty report itself by
		/// looking for "NO DATA FOUND".
		/// </summary>
		protected override string GetErrorText(DataContext context, CrypticReply reply) {
			return null;
		}

		public async Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime startDateTime, DateTime? endDateTime, CancellationToken ct) {
			// For a DateTime? this checks for null. Start and end are then both set to today's
			// date in the office's home city, and any given startDateTime is replaced, so the
			// command asks for a single day.
			if (endDateTime == default) {
				var oInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, _session.CurrentPCC, false, ct).ConfigureAwait(false);
				var city = await oInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
				var date = city.Now(context).Date;

				endDateTime = startDateTime = date;
			}
			_cmd = BuildCommand(startDateTime, endDateTime);

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			var response = answer?.longTextString?.textStringDetails;
			// A missing reply text yields null, while a "NO DATA FOUND" reply yields an empty
			// list.
			if (response == null)
				return null;
			if (response.Contains("NO DATA FOUND"))
				return new List<GdsRefundDataRow>();

			Command_CrypticMdFunction mdFunc = new(ASession);
			var answers = response.Split('\n');
			// The split lines are replaced by what LoadFullAnswerAsync returns, and only that
			// result is parsed.
			answers = await mdFunc.LoadFullAnswerAsync(answers, context, ct).ConfigureAwait(false);

			return await ParseResponseAsync(context, answers, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Example: a start of 5 March with a null end gives "TJQ/SOF/QTX-REFD/D-05MAR", and a
		/// start of 5 March with an end of 7 March gives "TJQ/SOF/QTX-REFD/D-05MAR07MAR". The year
		/// is dropped, and the equality test also compares time of day, so one date at two
		/// different times produces "05MAR05MAR".
		/// </summary>
		private string BuildCommand(DateTime startDateTime, DateTime? endDateTime) {
			var result = $"TJQ/SOF/QTX-REFD/D-";
			if (endDateTime == null || endDateTime == startDateTime) {
				result += startDateTime.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
			} else {
				result += startDateTime.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
				result += endDateTime.Value.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
			}
			return result;
		}

		//LAV 32582381     75.00     0.00    9.58YQ   24.00YR   502S2 13MAR HKG HKTCLI  CA401  13MAR      502.42 BR              OZ02 02  HKG0S106L ADTADT       *6I
		[System.Text.RegularExpressions.GeneratedRegex(@"^(?<seqno>\w{5,8})\s+(?<al>\d{3})\s+(?<docnum>\d{10})\s+(?<total>-?\d+\.\d+)\s{0,5}(?<tax>-?\d+\.((\d{0,3})|([^\s]{0,3})))\s+(?<fee>-?\d+\.\d+)\s+(?<commission>-?\d+\.\d+)\s+(?<fp>\w{2})\s+(?<pax>.{8})\s+(?<as>[^\s]*)\s+(?<pnr>\w{6})\s+(?<status>[^\s]*)$", System.Text.RegularExpressions.RegexOptions.Compiled, 20000)]
		private static partial System.Text.RegularExpressions.Regex ReportRegEx();
		//LAV D2CF9 257 6492603563  -135.00  -13.64  -5.12 -30.00  95.24               351P 24MAR AE AE1OZV  
		//LAV 34341S 012 6661003278  -341.10 25.11   -3.72           312.27              360L   22MAR AA AD06   
		//LAV 37620 031 6662070251  -297.00     5.00     1.98                   U4HFH            24MAR AA AZ1ZU9  
		[System.Text.RegularExpressions.GeneratedRegex(@"^(?<issued>\w{5})\s+(?<seqno>\w{5,8})\s+(?<al>\d{3})\s+(?<docnum>\d{10})\s+(?<total>-[\d\.]+)\s{0,5}((?<vat>-?[\d\.]+)|([\s]{0,3}))\s+((?<tax>-?[\d\.]+)|([\s]{0,3}))\s+(?<commission>-?[\d+\.]+)\s+(?<pax>[^\s]*)\s+(?<as>[^\s]*)\s+(?<pnr>\w{6})\s+(?<status>[^\s]*)$", System.Text.RegularExpressions.RegexOptions.Compiled, 20000)]
		private static partial System.Text.RegularExpressions.Regex Report2RegEx();
		/// <summary>
		/// Every amount uses the currency of the current PCC's office. Lines that match neither
		/// layout are skipped.
		/// </summary>
		private async Task<List<GdsRefundDataRow>> ParseResponseAsync(DataContext context, string[] response, CancellationToken ct) {
			var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, ((GdsSession)ASession).CurrentPCC, false, ct).ConfigureAwait(false);
			var currency = officeInfo.Currency;
			var ret = new List<GdsRefundDataRow>();
			if (response == null || response.Length == 0 || response[0] == "NO DATA FOUND") return ret;
			foreach (var line in response) {
				var match = GetMatch(line);
				if (!match.Success)
					continue;
				// Amounts are parsed in US culture, rounded to two places and made positive, so
				// "-30.00" becomes 30.00. A group missing from the matching layout, such as fee in
				// the second one, has an empty value and yields null.
				decimal? commission = decimal.TryParse(match.Groups["commission"].Value, NumberStyles.Any, CultureDomain.USACultureInfo, out var comm) ? Math.Abs(Math.Round(comm, 2)) : null;
				decimal? fee = decimal.TryParse(match.Groups["fee"].Value, NumberStyles.Any, CultureDomain.USACultureInfo, out var res) ? Math.Abs(Math.Round(res, 2)) : null;


				// The ticket number joins the airline code and the document number, for example
				// "257" and "6492603563" give "2576492603563".
				var row = new GdsRefundDataRow(match.Groups["al"].Value + match.Groups["docnum"].Value, false, currency, GdsEnum.Amadeus, RefundStatusEnum.New) {
					Commission = commission.HasValue ? new MoneyValue(commission, currency) : null,
					Fee = fee.HasValue ? new MoneyValue(fee, currency) : null,
					Fop = match.Groups["fp"].Value,
					Pnr = match.Groups["pnr"].Value,
					Pax = match.Groups["pax"].Value,
					Agent = match.Groups["as"].Value
				};
				// When several lines have the same ticket number, only the first is kept.
				if (ret.All(x => x.TicketNo != row.TicketNo))
					ret.Add(row);
			}
			return ret;
		}

		/// <summary>
		/// 0 means no layout has been chosen yet, 1 means ReportRegEx and 2 means Report2RegEx. The
		/// value stays set for later calls on this instance.
		/// </summary>
		private int type = 0;
		/// <summary>
		/// Once a layout is chosen, each line is tried only against that layout.
		/// </summary>
		private System.Text.RegularExpressions.Match GetMatch(string line) {
			switch (type) {
				case 1:
					//Variant 1
					//LAV 32582381     75.00     0.00    9.58YQ   24.00YR   502S2 13MAR HKG HKTCLI  CA401  13MAR      502.42 BR              OZ02 02  HKG0S106L ADTADT       *6I
					return ReportRegEx().Match(line);
				case 2:
					//LAV D2CF9 257 6492603563  -135.00  -13.64  -5.12 -30.00  95.24               351P 24MAR AE AE1OZV  
					//LAV 34341S 012 6661003278  -341.10 25.11   -3.72           312.27              360L   22MAR AA AD06   
					//LAV 37620 031 6662070251  -297.00     5.00     1.98                   U4HFH            24MAR AA AZ1ZU9  
					return Report2RegEx().Match(line);
			}
			// While no layout is chosen, both layouts are tried in order, and the first one that
			// fits is stored in type.
			var match = ReportRegEx().Match(line);
			if (match.Success) {
				type = 1;
				return match;
			}
			match = Report2RegEx().Match(line);
			if (match.Success) {
				// If neither layout matches, type stays 0 and the failed match is returned, so the
				// caller skips the line.
				type = 2;
			}
			return match;
		}
	}
}
