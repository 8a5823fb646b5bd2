/*
 * Reads a Galileo ticket display ("*TE/" plus the ticket number), pulls any further pages through
 * CrypticMrFunction, and fills a GdsTicket from the lines. ProcessTicketInfoAsync reads the lines
 * once, top to bottom, using flags for the coupon table and the endorsement block; it takes issue
 * date, FOP, conjunction, PCC and IATA, coupons with validity dates and baggage, the add-collect
 * total, original-issue and exchange numbers, and the PNR. Coupons the ticket already holds are
 * updated in place; a ticket without coupons gets the coupons built from the display.
 * GetPnrFromTicket reads the same display for the record locator only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using BelbeRix;
using webservices.travelport;
using MoreLinq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	public partial class CrypticGetTicketFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Set by GetTicketAsync before the host call and read by OnGetErrorText, which needs at
		/// least seven characters.
		/// </summary>
		private string _ticketNo;
		public CrypticGetTicketFunction(UapiSessionBase session) : base("*TE", GdsFunctionTypeEnum.Info, session, true)
		{
		}

		protected override string OnGetErrorText(TerminalRsp response)
		{
			string text = response.TerminalCommandResponse?.Text?.Length > 0 ? string.Join(Environment.NewLine, response.TerminalCommandResponse.Text) : null;
			if (text != null)
			{
				// A 13-digit number "1251234567890" is split 3-4-6 and matches "TKT: 125 1234
				// 567890" whatever the spacing; a reply showing the requested ticket is never an
				// error.
				if (Regex.IsMatch(text, $"TKT:\\s*{_ticketNo.Substring(0, 3)}\\s*{_ticketNo.Substring(3, 4)}\\s*{_ticketNo.Substring(7)}")) return null;
				// Any other reply goes through AnalyzeError in its own DataContext; a result other
				// than OK returns the whole text as the error, while OK or an empty reply gives
				// null.
				using (var target = new DataContext())
				{
					target.PushBusinessContext("AnalyzeError in CrypticGetTicketFunction");
					var errorResult = AnalyzeError(text, response, target);
					if (errorResult.ErrorResult != AnalyzeErrorResultEnum.OK) return text;
				}
			}
			return null;
		}

		#region Regex
		[GeneratedRegex(@"RLOC 1G (?<pnr>\w{6}) ")]
		private static partial Regex PnrRegex();
		[GeneratedRegex(@"EXCHANGED FOR: (?<no>\d{13})")]
		private static partial Regex InExchangeOfTicketNoRegex();
		/// <summary>
		/// The alternatives match a flight coupon line, a line of ten or more spaces that carries
		/// NVB/NVA dates, and an OPEN coupon line; each may end with a baggage allowance such as
		/// "2PC" or "23K".
		/// </summary>
		[GeneratedRegex(@"   (?:(?<status>[A-Z \d]+) (?<carrier>\w\w) +(?<flight>\d+) +(?<class>[A-Z]) +(?<depdate>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<deptime>\d{4}) +(?<segstatus>\w+) +(?<farebasis>[\w/]+) +(?<cpn>\d)| {10,}(?:NVB(?<nvb>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))? (?:NVA(?<nva>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))?|(?<status>[A-Z \d]+) (?<carrier>\w\w) OPEN +(?<class>[A-Z]) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<farebasis>\w+) +(?<cpn>\d)) *(?<baggage>\dPC|\d+K)?")]
		private static partial Regex CouponRegex();
		[GeneratedRegex(@"PSEUDO: +(?<pcc>[0-9A-Z]{3,4}) +PLATING CARRIER: +(?<carrier>\w\w) +ISO: +(?<iso>\w\w) +IATA: +(?<iata>\d+)")]
		private static partial Regex PccRegex();
		/// <summary>
		/// "conj" holds the digits after the dash of the ticket number, such as "91" in
		/// "567890-91".
		/// </summary>
		[GeneratedRegex(@"TKT: +(?<tktNo>[0-9 ]{15})(?:-(?<conj>\d+))? +NAME: +(?<name>.+)")]
		private static partial Regex TktRegex();
		[GeneratedRegex(@"ISSUED: +(?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))")]
		private static partial Regex IssuedRegex();
		#endregion
		/// <summary>
		/// Takes the locator from the first "RLOC " line that matches; null when the display is
		/// empty or holds none.
		/// </summary>
		public async Task<string> GetPnrFromTicket(DataContext context, string sessionToken, string ticketNo, CancellationToken ct)
		{
			string[] lines = await GetTicketAsync(context, sessionToken, ticketNo, ct).ConfigureAwait(false);
			if (lines is { Length: > 0 })
			{
				foreach (string text in lines)
				{
					// There is no need to check other lines.
					if (!text.StartsWith("RLOC ", StringComparison.Ordinal)) continue;
					Match match = PnrRegex().Match(text);
					if (match.Success) return match.Groups["pnr"].Value;
				}
			}
			return null;
		}
		public async Task<string[]> GetTicketAsync(DataContext context, string sessionToken, string ticketNo, CancellationToken ct, bool loadFullAnswer = true)
		{
			// Must be set before the call, because OnGetErrorText builds its ticket pattern from
			// it while the call runs.
			_ticketNo = ticketNo;
			FunctionName = $"*TE/{ticketNo}";
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			// Further pages are fetched only for a non-empty first page; with loadFullAnswer false
			// only the first page is returned.
			if (loadFullAnswer && lines != null && lines.Length > 0)
			{
				var mrFunc = new CrypticMrFunction((GalileoSession)_session);
				lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
			}
			return lines;
		}
		public async Task GetTicketInfoAsync(DataContext context, string sessionToken, GdsTicket ticket, CancellationToken ct)
		{
			string[] lines = await GetTicketAsync(context, sessionToken, ticket.TicketNo, ct).ConfigureAwait(false);
			await ProcessTicketInfoAsync(context, ticket, lines, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Static, so lines fetched elsewhere can be parsed into a ticket without a host call.
		/// </summary>
		public static async Task ProcessTicketInfoAsync(DataContext context, GdsTicket ticket, string[] lines, CancellationToken ct)
		{
			// Kept until the end and stored only when the ticket turns out to be an exchange.
			MoneyValue exchangeAddValue = null;
			if (lines != null && lines.Length > 0)
			{
				bool nextEndorsment = false;
				string endorsment = String.Empty;
				bool coupons = false;
				byte couponNumber = 0; // 0 не рассчитывается
				string conjunction = null;
				// Offset added to coupon numbers after a conjunction separator: if the last coupon
				// before "----91----" is 4, the next coupon shown as 1 becomes 5.
				byte couponBase = 0;
				// Decides between updating the ticket's existing coupons and building new ones
				// that replace the empty list at the end.
				bool hasCoupons = ticket.Coupons.Count > 0;
				var newCoupons = new List<GdsTicketCoupon>();
				GdsTicketCoupon lastCoupon = null;
				// Target of the NVB/NVA and baggage lines that follow a coupon line; cleared when
				// a coupon line finds no coupon, so those lines are not attached to an earlier
				// coupon.
				GdsTicketCoupon validityCoupon = null;
				foreach (var line in lines)
				{
					if (coupons)
					{
						if (conjunction != null && line.StartsWith($"----{conjunction}----", StringComparison.Ordinal))
						{
							couponBase = lastCoupon.CouponNo;
							continue;
						}
						else if (string.IsNullOrWhiteSpace(line) || !line.StartsWith("   "))
						{
							coupons = false;
						}
						else
						{
							var m = CouponRegex().Match(line);
							if (m.Success)
							{
								if (m.Groups["dep"].Success)
								{
									string departureCode = m.Groups["dep"].Value;
									string arrivalCode = m.Groups["arr"].Value;
									if (m.Groups["cpn"].Success) byte.TryParse(m.Groups["cpn"].Value, out couponNumber);
									if (couponNumber == 0) continue;
									couponNumber += couponBase;
									GdsTicketCoupon coupon;
									if (hasCoupons)
									{
										// First an exact match on number and departure city; else
										// the first coupon with the same departure and a higher
										// number.
										coupon = ticket.Coupons.FirstOrDefault(x => x.CouponNo == couponNumber && departureCode == x.DepartureCode)
										?? ticket.Coupons.FirstOrDefault(x => x.CouponNo >= couponNumber && departureCode == x.DepartureCode);
										// A departure that does not continue from the last arrival
										// may be an ARUNK; the next coupon number is tried and
										// kept only if its departure city matches.
										if (coupon == null && lastCoupon != null && departureCode != lastCoupon.ArrivalCode)
										{
											// Возможно это вставленный ARUNK - сместить обработку на следующий купон
											coupon = ticket.Coupons.FirstOrDefault(x => x.CouponNo == couponNumber + 1);
											if (coupon != null && departureCode == coupon.DepartureCode)
											{
												couponNumber = coupon.CouponNo;
											}
											else
											{
												coupon = null; // Такого купона нет в билете
											}
										}
										if (coupon != null) couponNumber = coupon.CouponNo; // as CouponNo could be less that couponNumber
									}
									else
									{
										// When building coupons, a gap between the last arrival
										// and this departure inserts an "ARUNK" coupon: last
										// coupon 2 arriving FRA and a line departing MUC add
										// coupon 3 as ARUNK.
										if (lastCoupon != null && departureCode != lastCoupon.ArrivalCode)
										{
											newCoupons.Add(new GdsTicketCoupon(ticket.TicketNo, (byte)(lastCoupon.CouponNo + 1)) { DepartureCode = "ARUNK" });
										}
										// The year of the departure date is derived with the
										// ticket's issue date, since the display shows only day
										// and month.
										coupon = new GdsTicketCoupon(ticket.TicketNo, couponNumber) { DepartureCode = departureCode, ArrivalCode = arrivalCode, BookingClass = m.Groups["class"].Value, CarrierCode = m.Groups["carrier"].Value, FlightNo = m.Groups["flight"].Value, FareBasis = m.Groups["farebasis"].Value, DepartureDateTime = TravelportDataHelper.GetDate(m.Groups["depdate"].Value, m.Groups["deptime"].Value, ticket.IssuedDate) }; ;
										newCoupons.Add(coupon);
									}
									if (coupon == null)
									{
										Serilog.Log.ForContext("SourceContext", "ProcessTicketInfo").Debug("No coupon for {Line}", line);
										validityCoupon = null;
										continue;
									}
									lastCoupon = coupon;
									validityCoupon = coupon;
									// Validity dates are cleared on every coupon line, so they
									// come only from the lines that follow it.
									coupon.NotValidBefore = null;
									coupon.NotValidAfter = null;
									if (m.Groups["segstatus"].Success)
									{
										coupon.StatusInfo = m.Groups["segstatus"].Value;
									}
									// The longer fare basis wins, so a fare basis already stored
									// in full is not cut short by the display.
									if (m.Groups["farebasis"].Value.Length > (coupon.FareBasis?.Length ?? 0))
									{ // Fare basis could be moved to the next line by Galileo if it is longer than 14 symbols
										coupon.FareBasis = m.Groups["farebasis"].Value;
									}
									// The status is decoded only when its coded value changed.
									if (m.Groups["status"].Success && coupon.CodedStatus != m.Groups["status"].Value)
									{
										coupon.CodedStatus = m.Groups["status"].Value;
										coupon.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeGalileo(coupon.CodedStatus);
									}
								}
								if (m.Groups["nvb"].Success)
								{
									DateTime? dt = TravelportDataHelper.GetDate(m.Groups["nvb"].Value, ticket.IssuedDate);
									if (dt.HasValue && validityCoupon != null) validityCoupon.NotValidBefore = dt;
									// A validity or baggage line resets the coupon number to 0.
									couponNumber = 0;
								}
								if (m.Groups["nva"].Success)
								{
									DateTime? dt = TravelportDataHelper.GetDate(m.Groups["nva"].Value, ticket.IssuedDate);
									if (dt.HasValue && validityCoupon != null) validityCoupon.NotValidAfter = dt;
									couponNumber = 0;
								}
								if (m.Groups["baggage"].Success)
								{
									validityCoupon?.SetBaggage(m.Groups["baggage"].Value, null, null);
									couponNumber = 0;
								}
							}
							else
							{
								couponNumber = 0; // Прерывается последовательный учет номеров купонов
								// Only lines that are short, or carry text within their first 50
								// characters, are logged as unparsed.
								if (line.Length <= 50 || line.Take(50).Any(ch => ch != ' '))
									Serilog.Log.ForContext<CrypticGetTicketFunction>().Warning("Cannot parse Galileo ticket coupon line:\n{Line}", line);
							}
							continue;
						}
					}
					if (line.StartsWith("ISSUED: ", StringComparison.Ordinal))
					{
						// The issue date is taken from the display only when it is not marked
						// confident and is missing or has no time of day.
						if (!ticket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssuedDate) && (ticket.IssuedDate == null || ticket.IssuedDate.Value.TimeOfDay == TimeSpan.Zero))
						{
							DateTime? local = ticket.IssuedDate.HasValue ? await ticket.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false) : null;
							if (!ticket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssuedDate) && (ticket.IssuedDate == null || local?.TimeOfDay == TimeSpan.Zero))
							{
								Match m = IssuedRegex().Match(line);
								if (m.Success)
								{
									DateTime? date = TravelportDataHelper.GetDate(m.Groups["date"].Value, null, ticket.IssuedDate);
									if (date != null)
									{
										var issuedDate = date.Value.SetKind(DateTimeKind.Unspecified);
										// A missing issue date is set from the display; if the
										// ticket's local issue date is the day after the shown
										// date, one second is taken off the stored value.
										if (ticket.IssuedDate == null) ticket.IssuedDate = issuedDate;
										else if (local.HasValue && local.Value.Date == issuedDate.AddDays(1)) // Perhaps, indeicated issue date is date in GdsTerminalTimeZone when ticket has been issued 1 or more midnights ago.
										{
											ticket.IssuedDate = ticket.IssuedDate.Value.AddSeconds(-1);
										}
									}
								}
							}
						}
						// Для плохих билетов Galileo может не возвращать время выписки, тогда отображается только дата на строке после сообщенией Multi-Host
						if (string.IsNullOrWhiteSpace(ticket.FOP))
						{
							// The FOP is taken from this line only when the ticket has none yet,
							// so a value already set is kept.
							Match m = Regex.Match(line, @" FOP:(?<fop>.+)"); // FPM get FOP from *TO. It cannot be overwritten
							if (m.Groups["fop"].Success) ticket.FOP = m.Groups["fop"].Value.Trim();
						}
					}
					else if (line.StartsWith("TKT: ", StringComparison.Ordinal))
					{
						Match m = TktRegex().Match(line);
						if (m.Success && m.Groups["conj"].Success)
						{
							conjunction = m.Groups["conj"].Value;
							// The ticket keeps the suffix without its first character; the full
							// suffix stays in conjunction to find the "----91----" separators.
							ticket.Conjunction = conjunction.Substring(1);
						}
					}
					else
					{
						if (line.StartsWith("PSEUDO:", StringComparison.Ordinal))
						{
							var m = PccRegex().Match(line);
							if (m.Success)
							{
								string pcc = m.Groups["pcc"].Value;
								// A four-character PCC with a leading zero is cut to three: "0ABC"
								// becomes "ABC".
								if (pcc.Length == 4 && pcc.StartsWith("0")) pcc = pcc.Substring(1); // Для PTA0 в T008 лежит PTA
								ticket.PCC = pcc;
								ticket.IATA = m.Groups["iata"].Value;
								continue;
							}
						}
						// The coupon table starts on the line after this header.
						if (line.Contains("USE  CR FLT  CLS  DATE BRDOFF TIME  ST F/B        FARE   CPN"))
						{
							coupons = true;
						}
						else if (line.StartsWith("FARE           IT ", StringComparison.Ordinal))
						{
							ticket.BaseFareIsIT = true;
						}
						else if (line.StartsWith("TOTAL ", StringComparison.Ordinal))
						{
							// "NO ADC" gives a zero add value; an amount ending in "A", such as
							// "TOTAL EUR 125.00A", gives 125.00 EUR; a plain amount or "IT" sets
							// no value.
							var m = Regex.Match(line, @"TOTAL (?<currency>[A-Z]{3})\s+(?<amount>NO ADC|IT|\d[0-9.]*A?)");
							if (m.Success)
							{
								string amountStr = m.Groups["amount"].Value;
								if (amountStr == "NO ADC") // No additional collection.
								{
									exchangeAddValue = new MoneyValue(0, m.Groups["currency"].Value);
								}
								else
								{
									bool add = amountStr.EndsWith('A');
									if (add) amountStr = amountStr.Substring(0, amountStr.Length - 1); // Could be "IT"
									if (Decimal.TryParse(amountStr, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal amount))
									{
										if (add) exchangeAddValue = new MoneyValue(amount, m.Groups["currency"].Value);
									}
								}
							}
							// Indented lines after TOTAL or EQUIV form the endorsement.
							nextEndorsment = true;
						}
						else if (line.StartsWith("EQUIV ", StringComparison.Ordinal))
						{
							nextEndorsment = true;
						}
						else if (nextEndorsment)
						{
							// Endorsement lines are joined with CRLF, and the text is stored on
							// the ticket at the first non-indented line.
							if (line.StartsWith("  ", StringComparison.Ordinal))
							{
								if (endorsment.Length > 0) endorsment = endorsment + "\r\n" + line.Trim();
								else endorsment = line.Trim();
							}
							else
							{
								ticket.Endorsment = endorsment;
								nextEndorsment = false;
							}
						}
						if (line.StartsWith("ORIGINAL ISSUE: ", StringComparison.Ordinal))
						{
							var m = Regex.Match(line, @"ORIGINAL ISSUE:\s+(?<tktno>\d{13})(?<city>[A-Z]{3})?(?<date>\d\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d)?");
							if (m != null && m.Success)
							{
								ticket.OriginalTicketNo = m.Groups["tktno"].Value;
								if (m.Groups["date"].Success)
								{
									// The six-character date is parsed invariantly as "ddMMMyy"
									// and is kept only when its year is after 2000.
									if (DateTime.TryParseExact(m.Groups["date"].Value, "ddMMMyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date) && date.Year > 2000)
									{
										ticket.OriginalIssueDate = date;
									}
								}
								if (m.Groups["city"].Success) ticket.OriginalIssueCity = m.Groups["city"].Value;
							}
						}
						else if (line.StartsWith("EXCHANGED FOR: ", StringComparison.Ordinal))
						{
							var m = InExchangeOfTicketNoRegex().Match(line);
							if (m.Success) ticket.InExchangeOfTicketNo = m.Groups["no"].Value;
						}
						else if (line.StartsWith("RLOC ", StringComparison.Ordinal))
						{
							var m = PnrRegex().Match(line);
							if (m.Success)
							{
								ticket.PNR = m.Groups["pnr"].Value;
								// The RLOC line ends the parsing whether or not it matches, so any
								// lines after it are ignored.
								break;
							}
							else break;
						}
					}
				}
				// The add-collect value from the TOTAL line is stored only on a ticket with an
				// exchange number.
				if (ticket.InExchangeOfTicketNo != null && exchangeAddValue != null)
				{
					ticket.ExchangeAddValue = exchangeAddValue;
				}
				if (!hasCoupons && newCoupons.Count > 0)
				{
					ticket.Coupons = newCoupons;
				}
			}
		}
	}
}
