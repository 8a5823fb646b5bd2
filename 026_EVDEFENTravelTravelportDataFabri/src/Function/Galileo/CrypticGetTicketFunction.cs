/*
 * Runs the Galileo "*TE/<ticket>" display and fills a GdsTicket from its text. GetTicketAsync
 * stores the ticket number, sets FunctionName to the full command, calls the terminal and by
 * default uses CrypticMrFunction to load the remaining pages. GetPnrFromTicket reads only the RLOC
 * line. GetTicketInfoAsync passes the lines to the static ProcessTicketInfoAsync. That method is a
 * single pass that switches between header lines and a coupon table, filling the issue date, FOP,
 * conjunction, PCC, fare flags, endorsement, exchange data, coupons and PNR. OnGetErrorText reads
 * the ticket number stored by GetTicketAsync, so that call must come first.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using Match = System.Text.RegularExpressions.Match;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	public class CrypticGetTicketFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Registers as a Read function under "*TE". GetTicketAsync replaces FunctionName for each
		/// ticket.
		/// </summary>
		public CrypticGetTicketFunction (UapiSessionBase session) : base("*TE", GdsFunctionTypeEnum.Read, session, true)
		{
		}

		protected override string? OnGetErrorText(TerminalRsp? response)
		{
			// All reply text lines are joined with newlines. A missing or empty text gives no
			// error.
			var error = response?.TerminalCommandResponse?.Text?.Length > 0 ? string.Join(Environment.NewLine, response.TerminalCommandResponse.Text) : null;
			if (error != null)
			{
				// A display header for the requested ticket means the reply is a ticket, not an
				// error. The number is split 3-4-rest with optional whitespace, so "1251234567890"
				// matches "TKT: 125 1234 567890". This needs _ticketNo to be set and at least 7
				// characters long.
				if (Regex.IsMatch(error, $@"TKT:\s*{_ticketNo!.Substring(0, 3)}\s*{_ticketNo.Substring(3, 4)}\s*{_ticketNo.Substring(7)}"))
					return null;

				// AnalyzeError runs against a new DataContext that is disposed when the method
				// ends. The raw text is returned only when the result is not OK.
				using var target = new DataContext();
				var r = AnalyzeError(error, response, target);
				if (r.ErrorResult != AnalyzeErrorResultEnum.OK)
					return error;
			}

			return null;
		}

		/// <summary>
		/// This and the regex properties below use double-checked lazy creation. The volatile field
		/// lets other threads see the finished instance without taking the lock.
		/// </summary>
		private static volatile Regex _pnrRegex;
		private static Regex PnrRegex
		{
			get
			{
				if (_pnrRegex != null)
					return _pnrRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_pnrRegex != null)
						return _pnrRegex;

					// Matches six word characters after "RLOC 1G " that are followed by a space.
					_pnrRegex = new Regex(@"RLOC 1G (?<pnr>\w{6}) ", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _pnrRegex;
			}
		}

		private static volatile Regex _inExchangeOfTicketNoRegexRegex;
		private static Regex InExchangeOfTicketNoRegex
		{
			get
			{
				if (_inExchangeOfTicketNoRegexRegex != null)
					return _inExchangeOfTicketNoRegexRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_inExchangeOfTicketNoRegexRegex != null)
						return _inExchangeOfTicketNoRegexRegex;

					// Captures the 13-digit ticket number after "EXCHANGED FOR: ".
					_inExchangeOfTicketNoRegexRegex = new Regex(@"EXCHANGED FOR: (?<no>\d{13})", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _inExchangeOfTicketNoRegexRegex;
			}
		}

		private static volatile Regex _couponRegex;
		private static Regex CouponRegex
		{
			get
			{
				if (_couponRegex != null)
					return _couponRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_couponRegex != null)
						return _couponRegex;

					// Three alternatives. The first is a flight coupon line with status, carrier,
					// flight, class, date, route, time, segment status, fare basis and coupon
					// number. The second is a continuation line of at least 10 spaces with
					// optional NVB/NVA dates. The third is an OPEN coupon without flight, date or
					// time. Any of them may end with a baggage allowance such as "1PC" or "20K".
					_couponRegex = new Regex(@"   (?:(?<status>[A-Z \d]+) (?<carrier>\w\w) +(?<flight>\d+) +(?<class>[A-Z]) +(?<depdate>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<deptime>\d{4}) +(?<segstatus>\w+) +(?<farebasis>[\w/]+) +(?<cpn>\d)| {10,}(?:NVB(?<nvb>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))? (?:NVA(?<nva>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))?|(?<status>[A-Z \d]+) (?<carrier>\w\w) OPEN +(?<class>[A-Z]) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<farebasis>\w+) +(?<cpn>\d)) *(?<baggage>\dPC|\d+K)?", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _couponRegex;
			}
		}

		private static volatile Regex _pccRegex;

		private static Regex PccRegex
		{
			get
			{
				if (_pccRegex != null)
					return _pccRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_pccRegex != null)
						return _pccRegex;

					// The PCC is 3 or 4 letters or digits, and the IATA number is any run of
					// digits.
					_pccRegex = new Regex(@"PSEUDO: +(?<pcc>[0-9A-Z]{3,4}) +PLATING CARRIER: +(?<carrier>\w\w) +ISO: +(?<iso>\w\w) +IATA: +(?<iata>\d+)", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _pccRegex;
			}
		}

		private static volatile Regex _tktRegex;

		private static Regex TktRegex
		{
			get
			{
				if (_tktRegex != null)
					return _tktRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_tktRegex != null)
						return _tktRegex;

					// The ticket number is 15 digits or spaces, optionally followed by "-" and
					// digits that mark a conjunction.
					_tktRegex = new Regex(@"TKT: +(?<tktNo>[0-9 ]{15})(?:-(?<conj>\d+))? +NAME: +(?<name>.+)", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _tktRegex;
			}
		}

		private static volatile Regex _issuedRegex;

		private static Regex IssuedRegex
		{
			get
			{
				if (_issuedRegex != null)
					return _issuedRegex;
#pragma warning disable IDE0022
				lock (RegexLock)
				{
					if (_issuedRegex != null)
						return _issuedRegex;

					_issuedRegex = new Regex(@"ISSUED: +(?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))", RegexOptions.Compiled);
				}
#pragma warning restore IDE0022
				return _issuedRegex;
			}
		}

		/// <summary>
		/// A single lock is shared by all lazy regex properties. It is only taken until each regex
		/// exists.
		/// </summary>
		private static readonly object RegexLock = new object();

		private string? _ticketNo;

		public async Task<string?> GetPnrFromTicket(DataContext context, string sessionToken, string ticketNo, CancellationToken ct)
		{
			// Asks for the full answer because the RLOC line is one of the last lines of the
			// display.
			var lines = await GetTicketAsync(context, sessionToken, ticketNo, ct, loadFullAnswer: true).ConfigureAwait(false);
			if (lines?.Length > 0)
			{
				foreach (var line in lines)
				{
					// A cheap prefix test skips most lines before the regex runs.
					if (!line.StartsWith("RLOC ", StringComparison.Ordinal))
						continue;

					var m = PnrRegex.Match(line);
					if (m.Success)
						return m.Groups["pnr"].Value;
				}
			}

			return null;
		}

		public async Task<string[]?> GetTicketAsync(DataContext context, string sessionToken, string ticketNo, CancellationToken ct, bool loadFullAnswer = true)
		{
			_ticketNo = ticketNo;
			// For example, ticket "1251234567890" sends "*TE/1251234567890".
			FunctionName = "*TE/" + ticketNo;

			var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName!, ct).ConfigureAwait(false);
			// Continuation pages are only requested when the first reply has lines. The result
			// replaces lines with the combined answer.
			if (loadFullAnswer && lines?.Length > 0)
			{
				var mrFunc = new CrypticMrFunction(_session as GalileoSession);
				lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
			}

			return lines;
		}


		public async Task GetTicketInfoAsync(DataContext context, string sessionToken, GdsTicket ticket, CancellationToken ct)
		{
			var lines = await GetTicketAsync(context, sessionToken, ticket.TicketNo, ct).ConfigureAwait(false);
			await ProcessTicketInfoAsync(context, ticket, lines, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Null or empty lines leave the ticket unchanged. If the ticket already has coupons, they
		/// are matched and updated in place. Otherwise new coupons are built and assigned only at
		/// the end.
		/// </summary>
		public static async Task ProcessTicketInfoAsync(DataContext context, GdsTicket ticket, string[] lines, CancellationToken ct)
		{
			MoneyValue? exchangeAddValue = null;

			if (lines?.Length > 0)
			{
				var nextEndorsment = false;
				var endorsment = string.Empty;
				var coupons = false;
				// Carries the coupon number between lines. It is reset to 0 after continuation
				// lines and unparsed lines.
				byte couponNumber = 0;
				string? conjunction = null;
				// Offset added to coupon numbers printed inside a conjunction section.
				byte couponBase = 0;
				var hasCoupons = ticket.Coupons?.Count > 0;
				var newCoupons = new System.Collections.Generic.List<GdsTicketCoupon>();

				GdsTicketCoupon? lastCoupon = null;
				// The coupon that receives NVB, NVA and baggage from the following continuation
				// lines. It is cleared when a segment line matches no coupon.
				GdsTicketCoupon? validityCoupon = null;
				foreach (var line in lines)
				{
					if (coupons)
					{
						// conjunction - separate section of coupons for conjunction ticket
						// inside ticket - in coupon's line 1 - 10 remains for $$ then GALILEO_TXT_RIGHT_POS - 17 remains for '--99033301630--'

						if (conjunction != null && line.StartsWith("----" + conjunction + "----", StringComparison.Ordinal))
						{
							// For example, if the coupon before "----91----" is number 4, a
							// following line printed as coupon 1 becomes coupon 5.
							couponBase = lastCoupon!.CouponNo; // third ticket could hire half of coupons from second ticket, second: half from first - we have to count from middle
							continue;
						}

						// A blank line, or one not indented by three spaces, leaves coupon mode.
						// The same line then falls through to the header checks below.
						if (string.IsNullOrWhiteSpace(line) || !line.StartsWith("   "))
						{
							coupons = false; // end of coupons
						}
						else
						{
							var m = CouponRegex.Match(line);
							if (m.Success)
							{
								// Only the flight and OPEN alternatives capture "dep".
								// Continuation lines go straight to the NVB, NVA and baggage
								// handling.
								if (m.Groups["dep"].Success)
								{
									var departureCode = m.Groups["dep"].Value;
									var arrivalCode = m.Groups["arr"].Value;
									if (m.Groups["cpn"].Success)
										byte.TryParse(m.Groups["cpn"].Value, out couponNumber);

									// A coupon number that failed to parse, giving 0, skips the
									// line without changing lastCoupon or validityCoupon.
									if (couponNumber == 0)
									{
										continue;
									}

									couponNumber += couponBase;

									GdsTicketCoupon? coupon;
									if (hasCoupons)
									{
										// Tries the exact number and departure airport first, then
										// the first coupon with a number at least as high from the
										// same airport.
										coupon = ticket.Coupons!.FirstOrDefault(x => x.CouponNo == couponNumber && departureCode == x.DepartureCode) ??
												ticket.Coupons!.FirstOrDefault(x => x.CouponNo >= couponNumber && departureCode == x.DepartureCode);

										// When the route does not connect to the last coupon's
										// arrival, the next coupon number is tried. It is kept
										// only if it departs from the same airport.
										if (coupon == null && lastCoupon != null && departureCode != lastCoupon.ArrivalCode)
										{
											coupon = ticket.Coupons!.FirstOrDefault(x => x.CouponNo == couponNumber + 1);
											if (coupon != null && departureCode == coupon.DepartureCode)
											{
												couponNumber = coupon.CouponNo;
											}
											else
											{
												coupon = null;
											}
										}

										if (coupon != null)
											couponNumber = coupon.CouponNo;
									}
									else
									{
										if (lastCoupon != null && departureCode != lastCoupon.ArrivalCode)
										{
											// Galileo has no info about Transit Without Hotel service in Canada
											newCoupons.Add(new GdsTicketCoupon(ticket.TicketNo, (byte)(lastCoupon.CouponNo + 1)) { DepartureCode = "ARUNK" });
										}

										// The departure date and time are resolved against the
										// ticket's issue date.
										coupon = new GdsTicketCoupon(ticket.TicketNo, couponNumber)
										{
											DepartureCode = departureCode,
											ArrivalCode = arrivalCode,
											BookingClass = m.Groups["class"].Value,
											CarrierCode = m.Groups["carrier"].Value,
											FlightNo = m.Groups["flight"].Value,
											FareBasis = m.Groups["farebasis"].Value,
											DepartureDateTime = TravelportDataHelper.GetDate(m.Groups["depdate"].Value, m.Groups["deptime"].Value, ticket.IssuedDate)
										};

										newCoupons.Add(coupon);
									}

									// Clearing validityCoupon keeps following NVB/NVA lines from
									// landing on an earlier coupon.
									if (coupon == null)
									{
										Log.ForContext("SourceContext", "ProcessTicketInfo").Debug("No coupon for {Line}", line);
										validityCoupon = null;
										continue;
									}

									lastCoupon = coupon;
									validityCoupon = coupon;

									// Validity dates are cleared here and set again only by the
									// continuation lines that follow.
									coupon.NotValidBefore = null;
									coupon.NotValidAfter = null;

									if (m.Groups["segstatus"].Success)
									{
										coupon.StatusInfo = m.Groups["segstatus"].Value;
									}

									// The fare basis is replaced only by a longer one: a stored
									// "YOW" becomes "YOWCA", but "YOWCA" is never replaced by
									// "YOW".
									if (m.Groups["farebasis"].Value.Length > (coupon.FareBasis?.Length ?? 0))
									{
										coupon.FareBasis = m.Groups["farebasis"].Value;
									}

									// The coupon status is decoded again only when the coded
									// status changed.
									if (m.Groups["status"].Success && coupon.CodedStatus != m.Groups["status"].Value)
									{
										coupon.CodedStatus = m.Groups["status"].Value;
										coupon.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeGalileo(coupon.CodedStatus);
									}
								}

								// continue coupons
								if (m.Groups["nvb"].Success)
								{
									// NVB, NVA and baggage belong to the coupon of the line above,
									// and are dropped when it was not found. Resetting couponNumber
									// to 0 stops a stale number being reused by the next line.
									var dt = TravelportDataHelper.GetDate(m.Groups["nvb"].Value, ticket.IssuedDate);
									if (dt.HasValue && validityCoupon != null)
										validityCoupon.NotValidBefore = dt;
									couponNumber = 0;
								}

								if (m.Groups["nva"].Success)
								{
									var dt = TravelportDataHelper.GetDate(m.Groups["nva"].Value, ticket.IssuedDate);
									if (dt.HasValue && validityCoupon != null)
										validityCoupon.NotValidAfter = dt;
									couponNumber = 0;
								}

								if (m.Groups["baggage"].Success)
								{
									validityCoupon?.SetBaggage(m.Groups["baggage"].Value, null);
									couponNumber = 0;
								}
							}
							else
							{
								// Any line in coupon mode that does not parse resets the number. A
								// warning is logged only for lines of at most 50 characters, or
								// those with text in the first 50 columns. A line whose only text
								// lies past column 50 is passed silently.
								couponNumber = 0;
								if (line.Length <= 50 || line.Take(50).Any(ch => ch != ' '))
									Log.ForContext<CrypticGetTicketFunction>().Warning("Cannot parse Galileo ticket coupon line:\n{Line}", line);
							}

							// Lines handled in coupon mode never reach the header checks.
							continue;
						}
					}

					// common part
					if (line?.StartsWith("ISSUED: ", StringComparison.Ordinal) == true)
					{
						// The issue date is only adjusted when it is not marked confident and is
						// either missing or at exactly midnight.
						if (!ticket.ConfidentData.HasFlag(ConfidentTicketDataEnum.ConfidentIssuedDate) && (ticket.IssuedDate == null || ticket.IssuedDate.Value.TimeOfDay == TimeSpan.Zero)) // new ticket has no issued date (or only new date - even if actuall ticket is old)
						{
							// The local issue date is looked up through the context only when a
							// date already exists.
							DateTime? local = ticket.IssuedDate == null ? (DateTime?)null : await ticket.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);

							if (!ticket.ConfidentData.HasFlag(ConfidentTicketDataEnum.ConfidentIssuedDate) && (ticket.IssuedDate == null || local?.TimeOfDay == TimeSpan.Zero)) // new one has issued date - but actual not as in travelport - only new date - without time
							{
								var m = IssuedRegex.Match(line);
								if (m.Success)
								{
									var date = TravelportDataHelper.GetDate(m.Groups["date"].Value, null, ticket.IssuedDate);
									if (date.HasValue)
									{
										// The parsed date is stored with an unspecified kind.
										var dt = date.Value.SetKind(DateTimeKind.Unspecified);
										// A missing date is set directly. Otherwise, if the local
										// date is one day after the displayed date, a stored 27th
										// 00:00:00 becomes 26th 23:59:59.
										if (ticket.IssuedDate == null)
											ticket.IssuedDate = dt;
										else
										{
											// issued date is a tomorrow
											if (local.HasValue && local.Value.Date == dt.AddDays(1))
												ticket.IssuedDate = ticket.IssuedDate.Value.AddSeconds(-1); // 23-26: recognize EMD issued on 26, unconfident issued date was 27 for purchase while online and 26 without timezone - 23
										}
									}
								}
							}
						}

						// The FOP is taken from the text after " FOP:" on the ISSUED line, only if
						// the ticket has none yet.
						if (string.IsNullOrWhiteSpace(ticket.FOP))
						{
							var m = Regex.Match(line, " FOP:(?<fop>.+)");
							if (m.Groups["fop"].Success)
								ticket.FOP = m.Groups["fop"].Value.Trim();
						}
						continue;
					}

					if (line?.StartsWith("TKT: ", StringComparison.Ordinal) == true) // conjuction ticket has a number of the ticket with coupons
					{
						var m = TktRegex.Match(line);
						// For "TKT: 125 1234 567890-91 NAME: ...", conjunction is "91", used to
						// spot the "----91----" separator. ticket.Conjunction gets "1".
						if (m.Success && m.Groups["conj"].Success)
						{
							conjunction = m.Groups["conj"].Value;
							ticket.Conjunction = conjunction.Substring(1);
						}
						continue;
					}

					if (line?.StartsWith("PSEUDO:", StringComparison.Ordinal) == true)
					{
						var m = PccRegex.Match(line);
						if (m.Success)
						{
							string pcc = m.Groups["pcc"].Value;
							// For example, "0T2B" is stored as "T2B". Other 4-character PCCs are
							// kept as they are.
							if (pcc.Length == 4 && pcc.StartsWith("0")) // $$10 0T2B - galileo hick trips, they have such for own pcc
								pcc = pcc.Substring(1);
							ticket.PCC = pcc;
							ticket.IATA = m.Groups["iata"].Value;
							// A PSEUDO line that does not match falls through to the later checks
							// instead of being skipped.
							continue;
						}
					}

					// The column header line turns coupon mode on from the next line.
					if (line?.Contains("USE  CR FLT  CLS  DATE BRDOFF TIME  ST F/B        FARE   CPN") == true)
					{
						// USE  CR FLT  CLS  DATE BRDOFF TIME  ST F/B        FARE   CPN
						coupons = true;
						continue;
					}

					if (line?.StartsWith("FARE           IT ") == true)
					{
						ticket.BaseFareIsIT = true;
						continue;
					}

					if (line?.StartsWith("TOTAL ", StringComparison.Ordinal) == true)
					{
						// "NO ADC" gives a zero value. An amount ending in "A", such as "TOTAL EUR
						// 45.00A", gives 45.00 EUR. A plain amount or "IT" is not stored.
						var m = Regex.Match(line, "TOTAL (?<currency>[A-Z]{3})\\s+(?<amount>NO ADC|IT|\\d[0-9.]*A?)");
						if (m.Success)
						{
							var amountStr = m.Groups["amount"].Value;
							if (amountStr == "NO ADC")
							{
								exchangeAddValue = new MoneyValue(0, m.Groups["currency"].Value);
							}
							else
							{
								var add = amountStr.EndsWith('A');
								if (add)
									amountStr = amountStr.Substring(0, amountStr.Length - 1);

								if (decimal.TryParse(amountStr, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
								{
									if (add)
										exchangeAddValue = new MoneyValue(amount, m.Groups["currency"].Value);
								}
							}
						}
						// The lines after TOTAL or EQUIV that start with two spaces are joined
						// with CRLF as the endorsement. The first line that does not start that
						// way ends the block and is parsed below.
						nextEndorsment = true;
						continue;
					}

					if (line?.StartsWith("EQUIV ", StringComparison.Ordinal) == true)
					{
						// An EQUIV line also opens the endorsement block.
						nextEndorsment = true;
						continue;
					}

					if (nextEndorsment)
					{
						if (line?.StartsWith("  ", StringComparison.Ordinal) == true) // some lines has no spaces - o ticket type: $$10 06JUL23 HPCO 06JUL23 NOVA-7B 
						{
							if (endorsment.Length > 0)
								endorsment += "\r\n" + line.Trim();
							else
								endorsment = line.Trim();
							continue;
						}

						// The endorsement is written when the block ends, as an empty string if it
						// had no lines. The current line then continues through the checks below.
						ticket.Endorsment = endorsment;
						nextEndorsment = false;
					}

					if (line?.StartsWith("ORIGINAL ISSUE: ", StringComparison.Ordinal) == true)
					{
						// Captures a 13-digit number, then an optional 3-letter city and an
						// optional date such as "12MAR23".
						var m = Regex.Match(line, "ORIGINAL ISSUE:\\s+(?<tktno>\\d{13})(?<city>[A-Z]{3})?(?<date>\\d\\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\\d\\d)?");
						if (m != null && m.Success)
						{
							ticket.OriginalTicketNo = m.Groups["tktno"].Value;
							if (m.Groups["date"].Success)
							{
								// Parsed dates are kept only when their year is after 2000.
								if (DateTime.TryParseExact(m.Groups["date"].Value, "ddMMMyy", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out var dt) && dt.Year > 2000)
								{
									ticket.OriginalIssueDate = dt;
								}
							}
							if (m.Groups["city"].Success)
								ticket.OriginalIssueCity = m.Groups["city"].Value;
						}
						continue;
					}

					if (line?.StartsWith("EXCHANGED FOR: ", StringComparison.Ordinal) == true)
					{
						var m = InExchangeOfTicketNoRegex.Match(line);
						if (m.Success)
							ticket.InExchangeOfTicketNo = m.Groups["no"].Value;
						continue;
					}

					// last line
					if (line?.StartsWith("RLOC ", StringComparison.Ordinal) == true)
					{
						// RLOC is the last line handled, and break stops the scan even if more
						// lines follow.
						var m = PnrRegex.Match(line);
						if (m.Success)
							ticket.PNR = m.Groups["pnr"].Value;
						break;
					}
				}

				// ticket in exchange and there is positive value of FORM OF REFUND entry (not all agencies fill it)
				if (ticket.InExchangeOfTicketNo != null && exchangeAddValue != null)
				{
					// The extra amount is stored only for tickets issued in exchange.
					ticket.ExchangeAddValue = exchangeAddValue;
				}

				// Built coupons are assigned only when the ticket had none, so existing coupon
				// lists are never replaced.
				if (!hasCoupons && newCoupons.Count > 0)
				{
					ticket.Coupons = newCoupons;
				}
			}
		}
	}
}
