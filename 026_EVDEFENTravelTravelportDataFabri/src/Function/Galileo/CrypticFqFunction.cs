/*
 * Runs a Galileo fare-quote terminal command for a booking and turns the cryptic screen text into
 * GdsEvaluation objects. CallFqAsync builds and sends the command, retries once with a custom
 * marker when the host reports a private fare entered more than once, and then loads the remaining
 * pages and a separate details screen. ProcessResponse2EvaluationResult checks that the reply
 * looks like a fare quote. ProcessResponse then reads the lines as a small state machine covering
 * the fare table, baggage, carry-on and per-passenger-type notes. SpecifyFarebasises then attaches
 * the fare calculation, fare bases and base or equivalent fare from the details lines. The error
 * hook, AnalyzeError and CallFqAsync share two instance fields, so an instance handles one call at
 * a time; the static regexes are built lazily under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticFqFunction : CrypticFunctionBase
{
	/// <summary>
	/// Substrings that mark a reply in which nothing can be priced; a response line containing any
	/// of them, compared ordinally and so case-sensitively, is treated as an infinite-cost result
	/// rather than an error.
	/// </summary>
	private static readonly string[] InfiniteCostErrors = new string[1] { "NO VALID FARE FOR INPUT CRITERIA" };

	private static readonly object RegexLock = new object();

	/// <summary>
	/// HasPricePtcSeparatelyError looks for either substring; a hit maps the result to
	/// PriceValidatingCarriersSeparatelyEnabled.
	/// </summary>
	private static readonly string[] _pricePtcSeparatelyErrors = new string[2] { "MULTIPLE TOUR CODES EXIST", "QUOTE EACH PTC SEPARATELY" };

	/// <summary>
	/// Holds the first response line that contains an infinite-cost substring. It is cleared on
	/// every OnGetErrorText call, CallFqAsync returns InfinityTicketingFee when it is set, and
	/// AnalyzeError then reports no error.
	/// </summary>
	private string _infiniteError;

	/// <summary>
	/// Set when the host rejects a duplicated private fare; CallFqAsync uses it to rebuild and
	/// resend the command at most once.
	/// </summary>
	private bool _multiPrivateFareError;

	/// <summary>
	/// The regex caches are volatile so that a thread reading a non-null reference outside the lock
	/// sees a fully built instance.
	/// </summary>
	private static volatile Regex _regexpSegs;

	private static volatile Regex _regexHeaderMarker;

	private static volatile Regex _regexTableLine;

	private static volatile Regex _tableLineRegex1;

	private static volatile Regex _regexFreeTableLine;

	private static volatile Regex _regexPrivateFare;

	private static volatile Regex _regexTtl;

	private static volatile Regex _regexPcc;

	private static volatile Regex _regexDefaultCarrier;

	private static volatile Regex _regexBaggageOnSeg;

	private static volatile Regex _regexBaggageDescription;

	private static volatile Regex _regexDetailsLine1;

	private static volatile Regex _regexFareCalc;

	private static volatile Regex _regexFareCalEnd;

	private static volatile Regex _regexFareCalcSum;

	public CrypticFqFunction(UapiSessionBase session)
		: base("FQ", GdsFunctionTypeEnum.FareQuote, session, tryToRestoreBrokenAnswer: true)
	{
	}

	/// <summary>
	/// The checks run in a fixed order: infinite cost, then the duplicated private fare, then
	/// recognition of a priced screen. Null, meaning no error, is returned only for a reply of more
	/// than one line that holds the best-buy banner or the table header. Any other reply is joined
	/// with CRLF into the error text, and a null response yields "No response".
	/// </summary>
	protected override string OnGetErrorText(TerminalRsp response)
	{
		// Both flags are reset first so that a value from an earlier command cannot leak into this
		// reply.
		_infiniteError = null;
		_multiPrivateFareError = false;
		if (response?.TerminalCommandResponse?.Text?.Length > 0)
		{
			_infiniteError = response.TerminalCommandResponse.Text.FirstOrDefault((string s) => InfiniteCostErrors.Any((string e) => s.IndexOf(e, StringComparison.Ordinal) >= 0));
			if (!string.IsNullOrWhiteSpace(_infiniteError))
			{
				return _infiniteError;
			}
			if (response.TerminalCommandResponse.Text.Any((string x) => x.IndexOf("PRIVATE FARE ENTERED MORE THAN ONCE", StringComparison.Ordinal) >= 0))
			{
				_multiPrivateFareError = true;
				return string.Join("\r\n", response.TerminalCommandResponse.Text);
			}
			// A one-line reply is treated as error text even when it contains the header, because
			// the header alone has no fare rows after it.
			if (response.TerminalCommandResponse.Text.Length > 1 && response.TerminalCommandResponse.Text.Any((string x) => x.IndexOf("*** BEST BUY QUOTATION ***", StringComparison.Ordinal) >= 0 || x.IndexOf("PSGR                  FARE     TAXES         TOTAL PSG DES", StringComparison.Ordinal) >= 0))
			{
				return null;
			}
		}
		return string.Join("\r\n", response?.TerminalCommandResponse?.Text ?? new string[1] { "No response" });
	}

	/// <summary>
	/// The two conditions that OnGetErrorText detects are reported as Ok here so that the base
	/// error handling does not act on them; CallFqAsync handles them from the flags instead.
	/// </summary>
	protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
	{
		if (_infiniteError != null || _multiPrivateFareError)
		{
			return AnalyzeErrorResult.Ok();
		}
		AnalyzeErrorResult result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		return result;
	}

	public async Task<GdsEvaluationResult> CallFqAsync(DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing, DateTime? buyDate, string homeCurrency, CancellationToken ct)
	{
		// A booking with no real flight segments cannot be priced, so processing stops with
		// BreakProcessingException.
		GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);
		if (realFlightSegments.Length == 0)
		{
			throw new BreakProcessingException(FunctionName, "No flight segments.");
		}
		// Maps each pricing descriptor to the first real segment with the same departure and
		// arrival codes, orders those segments by UTC departure and keeps their numbers. For
		// example, descriptors B-C and A-B over segment 1 (A-B) and segment 2 (B-C) give [1, 2].
		int[] segNumbers = pricing.FlightSegmentDescriptors?.Select((FlightSegmentDescriptor sd) => realFlightSegments.First((GdsFlightSegment fs) => fs.DepartureCode == sd.DepartureCode && fs.ArrivalCode == sd.ArrivalCode)).OrderBy((GdsFlightSegment fseg) => fseg.GetDepartureDateTimeUtc(context))
			.Select((GdsFlightSegment fseg) => fseg.SegmentNumber)
			.ToArray();
		// When the pricing covers as many segments as the booking, null stands for all segments.
		// ProcessResponse then takes the segments from the command, or every real segment.
		if (realFlightSegments.Length == segNumbers?.Length)
		{
			segNumbers = null;
		}
		string[] paxTattoos = (from x in pricing.Paxes.SelectMany((GdsPricingPaxType x) => x.PaxIndexes)
			select x).ToArray();
		// Passenger numbers are built only when the pricing names some but not all passengers.
		// Each PaxIndexCryptic is parsed as a decimal and truncated, so "2.1" becomes 2, and
		// passengers without a cryptic index become -1 and are filtered out.
		int[] paxNumbers = ((paxTattoos.Length != 0 && paxTattoos.Length != book.GetPassengers(context).Length) ? (from x in book.GetPassengers(context).Where((GdsPassenger x) => paxTattoos.Any((string y) => y == x.PaxIndex)).Select((GdsPassenger x) => (x.PaxIndexCryptic == null) ? (-1) : (int)decimal.Parse(x.PaxIndexCryptic, CultureInfo.InvariantCulture))
			where x >= 0
			select x).ToArray() : null);
		// FunctionName holds the command text that is sent and later parsed again by
		// ProcessResponse2EvaluationResult.
		FunctionName = CommandBuilder.BuildFqCommand(context, book, pricing, buyDate, homeCurrency);
		bool repeatPricing;
		string[] lines;
		// The loop runs at most twice: a retry needs the BlockPriPrefix marker to be absent, and
		// the retry branch adds that marker.
		do
		{
			repeatPricing = false;
			lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(continueOnCapturedContext: false);
			if (_infiniteError != null)
			{
				return new GdsEvaluationResult(_infiniteError, GdsErrorEnum.InfinityTicketingFee);
			}
			// The retry happens only when the pricing carries account codes.
			if (_multiPrivateFareError && pricing.AccountCodes?.Length > 0 && !pricing.HasCustomMarker("BlockPriPrefix"))
			{
				pricing.AddCustomMarker("BlockPriPrefix");
				// The marker is saved only for a stored GdsPricing, that is one with a positive
				// Index; the command is then rebuilt from the updated pricing.
				if (pricing is GdsPricing gdsPricing && gdsPricing.Index > 0)
				{
					await gdsPricing.SaveAsync(context, gdsPricing.EditMode, ct).ConfigureAwait(continueOnCapturedContext: false);
				}
				FunctionName = CommandBuilder.BuildFqCommand(context, book, pricing, buyDate, homeCurrency);
				repeatPricing = true;
			}
		}
		while (repeatPricing);
		// For a non-empty reply, the remaining pages are loaded first and the details screen is
		// requested on the same session afterwards; both are then parsed together.
		if (lines != null && lines.Length != 0)
		{
			CrypticMrFunction crypticMrFunction = new CrypticMrFunction((GalileoSession)(object)_session);
			lines = await crypticMrFunction.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(continueOnCapturedContext: false);
			CrypticFqDetailsFunction detailsFunction = new CrypticFqDetailsFunction((GalileoSession)(object)_session);
			string[] extResp = await detailsFunction.GetDetailsAsync(context, sessionToken, ct).ConfigureAwait(continueOnCapturedContext: false);
			return ProcessResponse2EvaluationResult(FunctionName, lines, extResp, context, book, segNumbers, _session.CurrentPCC);
		}
		// An empty or null reply yields the session's last command error with no specific error
		// kind.
		return new GdsEvaluationResult(base.UapiSession.LastCommandError, GdsErrorEnum.None, null);
	}

	private static Regex RegexpSegs
	{
		get
		{
			if (_regexpSegs != null)
			{
				return _regexpSegs;
			}
			lock (RegexLock)
			{
				if (_regexpSegs == null)
				{
					// Matches a segment and booking-class list such as " 1Y/2Y ***". The repeated
					// named groups keep one capture per segment.
					_regexpSegs = new Regex(" (?<segment>\\d+)(?<class>[A-Z])(?:/(?<segment>\\d+)(?<class>[A-Z]))* \\*\\*\\*");
				}
			}
			return _regexpSegs;
		}
	}

	private static Regex RegexHeaderMarker
	{
		get
		{
			if (_regexHeaderMarker != null)
			{
				return _regexHeaderMarker;
			}
			lock (RegexLock)
			{
				if (_regexHeaderMarker == null)
				{
					// The optional QUOTE BASIS column decides which table-row pattern
					// ProcessResponse applies to the following lines.
					_regexHeaderMarker = new Regex("PSGR(?<farebasis> + QUOTE BASIS)? +FARE +TAXES +TOTAL PSG DES");
				}
			}
			return _regexHeaderMarker;
		}
	}

	private static Regex RegexTableLine
	{
		get
		{
			if (_regexTableLine != null)
			{
				return _regexTableLine;
			}
			lock (RegexLock)
			{
				if (_regexTableLine == null)
				{
					// Matches a priced row: a passenger list such as "1.2" or "1-3", currency,
					// base fare, optional taxes, total and passenger type. When taxes are missing,
					// the spaces on both sides of them must still be present.
					_regexTableLine = new Regex("(?<paxes>[\\d.-]+) +(?<currency>[A-Z]{3}) +(?<basefare>\\d+(?:\\.\\d+)?) +(?<taxes>\\d+(?:\\.\\d+)?)? +(?<total>\\d+(?:\\.\\d+)?) +(?<paxtype>[A-Z]\\w{1,4})");
				}
			}
			return _regexTableLine;
		}
	}

	private static Regex RegexTableLineWithFarebasis
	{
		get
		{
			if (_tableLineRegex1 != null)
			{
				return _tableLineRegex1;
			}
			lock (RegexLock)
			{
				if (_tableLineRegex1 != null)
				{
					return _tableLineRegex1;
				}
				// This is the same row shape with a fare-basis token before the currency. It is
				// compiled, and the lock branch returns early when another thread has already
				// built it.
				_tableLineRegex1 = new Regex("(?<paxes>[\\d.-]+) +(?<farebasis>\\S+) +(?<currency>[A-Z]{3}) +(?<basefare>\\d+(?:\\.\\d+)?) +(?<taxes>\\d+(?:\\.\\d+)?)? +(?<total>\\d+(?:\\.\\d+)?) +(?<paxtype>[A-Z]\\w{1,4})", RegexOptions.Compiled);
			}
			return _tableLineRegex1;
		}
	}

	private static Regex RegexFreeTableLine
	{
		get
		{
			if (_regexFreeTableLine != null)
			{
				return _regexFreeTableLine;
			}
			lock (RegexLock)
			{
				if (_regexFreeTableLine == null)
				{
					// Matches rows for passengers with no fare, either "** FREE ** FREE" or a bare
					// currency, followed by the passenger type. Passengers are given either as a
					// from-to range or as a dotted list.
					_regexFreeTableLine = new Regex("(?:(?<paxfrom>\\d+)-(?<paxto>\\d+)|(?<pax>\\d+)(?:\\.(?<pax>\\d+))*) +(?:\\*\\* FREE \\*\\* +FREE +|(?<currency>[A-Z]{3}) +)(?<paxtype>[A-Z]\\w{1,4})");
				}
			}
			return _regexFreeTableLine;
		}
	}

	private static Regex RegexPrivateFare
	{
		get
		{
			if (_regexPrivateFare != null)
			{
				return _regexPrivateFare;
			}
			lock (RegexLock)
			{
				if (_regexPrivateFare == null)
				{
					// This note marks every evaluation of the named passenger type as a private
					// fare.
					_regexPrivateFare = new Regex(" (?<paxtype>[A-Z]\\w{1,4}) +PRIVATE FARE SELECTED");
				}
			}
			return _regexPrivateFare;
		}
	}

	private static Regex RegexTtl
	{
		get
		{
			if (_regexTtl != null)
			{
				return _regexTtl;
			}
			lock (RegexLock)
			{
				if (_regexTtl == null)
				{
					// Matches the last ticketing date for a passenger type. A time and a city code
					// may follow after a slash at the end of the line.
					_regexTtl = new Regex("(?<paxtype>[A-Z]\\w{1,4}) +LAST DATE TO PURCHASE TICKET: (?<date>\\d\\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\\d\\d)(?: */ *(?<time>\\d{3,4}[APNM]?) (?<city>[A-Z]{3}) *$)?");
				}
			}
			return _regexTtl;
		}
	}

	private static Regex RegexPcc
	{
		get
		{
			if (_regexPcc != null)
			{
				return _regexPcc;
			}
			lock (RegexLock)
			{
				if (_regexPcc == null)
				{
					// Captures the four-character ticketing agency code; no method shown here uses
					// this pattern.
					_regexPcc = new Regex(" (?<paxtype>[A-Z]\\w{1,4}) +TICKETING AGENCY (?<pcc>\\w{4}) +");
				}
			}
			return _regexPcc;
		}
	}

	private static Regex RegexDefaultCarrier
	{
		get
		{
			if (_regexDefaultCarrier != null)
			{
				return _regexDefaultCarrier;
			}
			lock (RegexLock)
			{
				if (_regexDefaultCarrier == null)
				{
					// Captures the two-character default plating carrier for a passenger type.
					_regexDefaultCarrier = new Regex(" (?<paxtype>[A-Z]\\w{1,4}) +DEFAULT PLATING CARRIER (?<carrier>\\w{2}) +");
				}
			}
			return _regexDefaultCarrier;
		}
	}

	private static Regex RegexBaggageOnSeg
	{
		get
		{
			if (_regexBaggageOnSeg != null)
			{
				return _regexBaggageOnSeg;
			}
			lock (RegexLock)
			{
				if (_regexBaggageOnSeg == null)
				{
					// Matches a carrier, a six-letter city pair and an allowance given either in
					// pieces (PC) or in weight (K or KG).
					_regexBaggageOnSeg = new Regex(" (?<carrier>\\w{2}) (?<origin>[A-Z]{3})(?<destination>[A-Z]{3}) +(?<baggage>(?<pieces>\\d+)PC|(?<weight>\\d+)KG?)");
				}
			}
			return _regexBaggageOnSeg;
		}
	}

	private static Regex RegexBaggageDescription
	{
		get
		{
			if (_regexBaggageDescription != null)
			{
				return _regexBaggageDescription;
			}
			lock (RegexLock)
			{
				if (_regexBaggageDescription == null)
				{
					// Matches an indented bag line with its fee or NO FEE and optional pound,
					// kilogram, inch and centimetre limits.
					_regexBaggageDescription = new Regex("   BAG (?<bagno>\\d+) - +(?<fee>NO FEE|\\d+(\\.\\d+)? [A-Z]{3}) +(?:UPTO(?<maxlb>\\d+)LB/(?<maxkg>\\d+)KG)?(?: AND UPTO(?<maxin>\\d+)LI/(?<maxcm>\\d+)LCM)?");
				}
			}
			return _regexBaggageDescription;
		}
	}

	private static Regex RegexDetailsLine1
	{
		get
		{
			if (_regexDetailsLine1 != null)
			{
				return _regexDetailsLine1;
			}
			lock (RegexLock)
			{
				if (_regexDetailsLine1 == null)
				{
					// Matches the header of a passenger block on the details screen. It starts
					// with a dash and is followed by the passengers, a one-letter price type, a
					// date and the passenger type.
					_regexDetailsLine1 = new Regex("-(?:(?<paxfrom>\\d+)-(?<paxto>\\d+)|(?<pax>\\d+)(?:\\.(?<pax>\\d+))*) +(?<priceType>[A-Z])(?<date>\\d\\d[A-Z]{3}\\d\\d) +(?<paxtype>[A-Z]\\w{1,4})");
				}
			}
			return _regexDetailsLine1;
		}
	}

	private static Regex RegexFareCalcEnd
	{
		get
		{
			if (_regexFareCalEnd != null)
			{
				return _regexFareCalEnd;
			}
			lock (RegexLock)
			{
				if (_regexFareCalEnd == null)
				{
					// Finds the currency and amount followed by END that closes a fare
					// calculation; ProcessFareCalcLine splits the text at this point.
					_regexFareCalEnd = new Regex("(?<curency>[A-Z]{3})(?<base>\\d+(\\.\\d+)?)END");
				}
			}
			return _regexFareCalEnd;
		}
	}

	private static Regex RegexFareCalcSum
	{
		get
		{
			if (_regexFareCalcSum != null)
			{
				return _regexFareCalcSum;
			}
			lock (RegexLock)
			{
				if (_regexFareCalcSum == null)
				{
					// Matches the FARE summary with the base currency and amount and an optional
					// EQU equivalent.
					_regexFareCalcSum = new Regex("FARE\\s+(?<basecurrency>[A-Z]{3}) (?<basefare>\\d+(?:\\.\\d+)?) (?:EQU (?<equcurrency>[A-Z]{3}) (?<equfare>\\d+(?:\\.\\d+)?))?");
				}
			}
			return _regexFareCalcSum;
		}
	}

	private static GdsEvaluation[] ProcessResponse(string command, string[] lines, string[] detailsLines, DataContext context, string pcc, GdsBooking book, int[] segNumbers, out string maskCreateError)
	{
		if (lines == null)
		{
			maskCreateError = "No response";
			return null;
		}
		maskCreateError = null;
		// Without explicit segment numbers, the segments selected in the command text itself are
		// used.
		if (segNumbers == null)
		{
			CommandParser parsedCommand = CommandParser.Parse(command, null);
			if (parsedCommand?.SelectedSegments?.Length > 0)
			{
				segNumbers = parsedCommand.SelectedSegments;
			}
		}
		FlightSegmentValuedDescriptor[] segmentDescriptors = null;
		List<GdsEvaluation> evaluations = new List<GdsEvaluation>();
		List<FlightSegmentValuedDescriptor> baggageDescriptors = new List<FlightSegmentValuedDescriptor>();
		bool inFareTable = false;
		bool hasFareBasisColumn = false;
		bool inBaggageSection = false;
		bool inCarryOnSection = false;
		string baggagePax = null;
		int baggagePaxNumber = -1;
		GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);
		GdsPassenger[] passengers = book.GetPassengers(context);
		CommandParser commandParser = CommandParser.Parse(command, segNumbers);
		for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
		{
			string line = lines[lineIndex];
			// Each UNABLE TO FILE line overwrites the previous one, so the last one is kept. Any
			// such line makes the final result unsuccessful.
			if (line.IndexOf("UNABLE TO FILE", StringComparison.Ordinal) >= 0)
			{
				maskCreateError = line;
			}
			Match match = RegexHeaderMarker.Match(line);
			if (match.Success)
			{
				hasFareBasisColumn = match.Groups["farebasis"].Success;
				// The segment descriptors are built at the first header only; later headers just
				// switch the fare-basis column flag.
				if (segmentDescriptors == null)
				{
					if (segNumbers == null || segNumbers.Length == 0)
					{
						segmentDescriptors = realFlightSegments.Select((GdsFlightSegment x) => new FlightSegmentValuedDescriptor(x)).ToArray();
					}
					else
					{
						segmentDescriptors = (from x in realFlightSegments.Where((GdsFlightSegment x) => segNumbers.Any((int n) => n == x.SegmentNumber))
							select new FlightSegmentValuedDescriptor(x)).ToArray();
					}
				}
				inFareTable = true;
				continue;
			}
			// Every line before the first table header is ignored.
			if (segmentDescriptors == null)
			{
				continue;
			}
			// Section titles are compared with the whole line, so surrounding spaces stop a match.
			if (line == "BAGGAGE ALLOWANCE")
			{
				inBaggageSection = true;
				inCarryOnSection = false;
				continue;
			}
			if (line == "CARRY ON ALLOWANCE")
			{
				inCarryOnSection = true;
				continue;
			}
			// Fare-table parsing continues until a line matches neither row pattern and does not
			// contain GUARANTEED. That line then falls through to the baggage and note checks.
			if (inFareTable)
			{
				match = (hasFareBasisColumn ? RegexTableLineWithFarebasis.Match(line) : RegexTableLine.Match(line));
				if (match.Success)
				{
					List<string> crypticIndexes = new List<string>();
					// The passenger column is expanded into cryptic indexes and then mapped to
					// booking PaxIndex values through the tattoo comparer. For example, "1-3.5"
					// gives 1.1, 2.1, 3.1 and 5.1, and indexes with no matching passenger become
					// null.
					string[] paxParts = match.Groups["paxes"].Value.Split('.');
					foreach (string paxPart in paxParts)
					{
						if (paxPart.Contains("-"))
						{
							string[] range = paxPart.Split('-');
							for (int paxNumber = int.Parse(range[0]); paxNumber <= int.Parse(range[1]); paxNumber++)
							{
								crypticIndexes.Add(paxNumber + ".1");
							}
						}
						else
						{
							crypticIndexes.Add(paxPart + ".1");
						}
					}
					string[] paxIndexes = crypticIndexes.ToArray();
					for (int i = 0; i < paxIndexes.Length; i++)
					{
						paxIndexes[i] = passengers.FirstOrDefault((GdsPassenger x) => PaxTattoosComparer.Default.Equals(x.PaxIndexCryptic, paxIndexes[i]))?.PaxIndex;
					}
					// Each evaluation gets its own copies of the descriptors, so baggage and fare
					// basis set later for one passenger type do not change another.
					FlightSegmentValuedDescriptor[] flightSegmentValuedDescriptors = (from x in segmentDescriptors
						select new FlightSegmentValuedDescriptor(x)).ToArray();
					// Base fare and taxes are kept as printed, but the total is divided by the
					// number of passengers on the row. For example, a total of 900 for "1-3" is
					// stored as 300.
					GdsEvaluation item = new GdsEvaluation(0L, null, GdsEnum.Galileo, pcc, null, commandParser.InflictedCarrier, !string.IsNullOrWhiteSpace(commandParser.InflictedCarrier), null, UnitTestHelpers.UtcNow, match.Groups["paxtype"].Value, paxIndexes, flightSegmentValuedDescriptors, new MoneyValue(match.Groups["basefare"].Value, match.Groups["currency"].Value), null, new MoneyValue(match.Groups["taxes"].Value, match.Groups["currency"].Value), new MoneyValue(match.Groups["total"].Value, match.Groups["currency"].Value) / (decimal)paxIndexes.Length, null, null, null, null, null, null, null, null, null, null, null, commandParser.CorporateCodes, commandParser.ForceCorporateCodesUse, commandParser.TourCode, commandParser.TourCodeType, commandParser.ForcedTourCode, commandParser.ItModifier);
					evaluations.Add(item);
					continue;
				}
				// Free rows become evaluations with zero amounts. Their tax and total currencies
				// are taken from earlier evaluations, so a free row listed first gets no currency
				// from them.
				match = RegexFreeTableLine.Match(line);
				if (match.Success)
				{
					string[] paxIndexes;
					if (match.Groups["pax"].Success)
					{
						paxIndexes = match.Groups["pax"].Captures.OfType<Capture>().Select((Capture c) => c.Value + ".1")
							.ToArray();
					}
					else if (match.Groups["paxfrom"].Success)
					{
						List<int> paxNumbers = new List<int>();
						for (int paxNumber = int.Parse(match.Groups["paxfrom"].Value); paxNumber <= int.Parse(match.Groups["paxto"].Value); paxNumber++)
						{
							paxNumbers.Add(paxNumber);
						}
						paxIndexes = paxNumbers.Select((int x) => x + ".1").ToArray();
					}
					else
					{
						paxIndexes = Array.Empty<string>();
					}
					for (int i = 0; i < paxIndexes.Length; i++)
					{
						paxIndexes[i] = passengers.First((GdsPassenger x) => PaxTattoosComparer.Default.Equals(x.PaxIndexCryptic, paxIndexes[i])).PaxIndex;
					}
					FlightSegmentValuedDescriptor[] flightSegmentValuedDescriptors2 = (from x in segmentDescriptors
						select new FlightSegmentValuedDescriptor(x)).ToArray();
					string currency = match.Groups["currency"].Value ?? evaluations.FirstOrDefault((GdsEvaluation x) => x.BaseFare?.Currency != null)?.BaseFare.Currency;
					GdsEvaluation item2 = new GdsEvaluation(0L, null, GdsEnum.Galileo, pcc, null, null, bIsInflictedCarrier: false, null, UnitTestHelpers.UtcNow, match.Groups["paxtype"].Value, paxIndexes, flightSegmentValuedDescriptors2, new MoneyValue(0m, currency), null, new MoneyValue(0m, evaluations.FirstOrDefault((GdsEvaluation x) => x.Tax?.Currency != null)?.Tax.Currency), new MoneyValue(0m, evaluations.FirstOrDefault((GdsEvaluation x) => x.Total?.Currency != null)?.Total.Currency), null, null, null, null, null, null, null, null, null, null, null, commandParser.CorporateCodes, commandParser.ForceCorporateCodesUse, commandParser.TourCode, commandParser.TourCodeType, commandParser.ForcedTourCode, commandParser.ItModifier);
					evaluations.Add(item2);
					continue;
				}
				if (line.Contains("GUARANTEED"))
				{
					continue;
				}
				inFareTable = false;
			}
			// Inside the baggage section, a three-character line starts a new passenger-type
			// block. baggagePaxNumber counts these blocks from 0 and so lines up with the
			// passenger groups in the command.
			if (inBaggageSection)
			{
				if (line.Length == 3)
				{
					baggagePax = line;
					baggagePaxNumber++;
					inCarryOnSection = false;
					baggageDescriptors.Clear();
					continue;
				}
				// Carry-on lines are skipped until the next passenger block or BAGGAGE ALLOWANCE
				// title.
				if (inCarryOnSection)
				{
					continue;
				}
				// A blank line ends the link between the last segment allowance and any
				// description lines that follow.
				if (string.IsNullOrWhiteSpace(line))
				{
					baggageDescriptors.Clear();
					continue;
				}
				// A matching indented bag line is appended to every descriptor collected from the
				// preceding segment line. Any other indented line is stored on them as BaggageUrl
				// and is still tried as a segment line.
				if (line.StartsWith("   "))
				{
					match = RegexBaggageDescription.Match(line);
					if (match.Success)
					{
						MoneyValue fee = ((match.Groups["fee"].Value == "NO FEE") ? null : new MoneyValue(match.Groups["fee"].Value));
						int maxKg = 0;
						if (match.Groups["maxkg"].Success)
						{
							int.TryParse(match.Groups["maxkg"].Value, out maxKg);
						}
						int maxLb = 0;
						if (match.Groups["maxlb"].Success)
						{
							int.TryParse(match.Groups["maxlb"].Value, out maxLb);
						}
						int maxIn = 0;
						if (match.Groups["maxin"].Success)
						{
							int.TryParse(match.Groups["maxin"].Value, out maxIn);
						}
						int maxCm = 0;
						if (match.Groups["maxcm"].Success)
						{
							int.TryParse(match.Groups["maxcm"].Value, out maxCm);
						}
						foreach (FlightSegmentValuedDescriptor item3 in baggageDescriptors)
						{
							item3.BagDescriptions = (item3.BagDescriptions ?? Array.Empty<BagDescription>()).Concat(new BagDescription[1]
							{
								new BagDescription(1, fee, maxKg, maxLb, maxCm, maxIn, line)
							}).ToArray();
						}
						continue;
					}
					foreach (FlightSegmentValuedDescriptor item4 in baggageDescriptors)
					{
						item4.BaggageUrl = line;
					}
				}
				match = RegexBaggageOnSeg.Match(line);
				if (match.Success)
				{
					string origin = match.Groups["origin"].Value;
					string destination = match.Groups["destination"].Value;
					BaggageCondition baggageCondition = new BaggageCondition(match.Groups["pieces"].Success ? BaggageMeasureType.Items : BaggageMeasureType.Weight, 0, match.Groups["pieces"].Success ? int.Parse(match.Groups["pieces"].Value) : 0, match.Groups["weight"].Success ? int.Parse(match.Groups["weight"].Value) : 0, match.Groups["baggage"].Value);
					// Evaluations are chosen by a passenger type equal to the block title.
					GdsEvaluation[] paxEvaluations = evaluations.Where((GdsEvaluation x) => PaxTypesComparer.Default.Equals(x.PaxType, baggagePax)).ToArray();
					string newPaxType = null;
					// When no evaluation matches the title, the command's passenger groups are
					// used instead: the single group, or the group at this block's position.
					// Evaluations that hold any passenger of that group are taken, and they are
					// retyped when all of them share one of ADT, CHD, CNN or INF.
					if (paxEvaluations.Length == 0)
					{
						CommandParser commandParser2 = CommandParser.Parse(command, segNumbers);
						if (commandParser2?.Paxes?.Length > 0 && baggagePaxNumber < commandParser2.Paxes.Length)
						{
							GdsPricingPaxType requested = ((commandParser2 != null && commandParser2.Paxes.Length == 1) ? commandParser2.Paxes[0] : commandParser2.Paxes[baggagePaxNumber]);
							paxEvaluations = evaluations.Where((GdsEvaluation x) => x.HasOneOfPaxes((from pax in passengers
								where (requested.PaxIndexes == null || requested.PaxIndexes.Length == 0) || requested.PaxIndexes.Any((string ix) => PaxTattoosComparer.Default.Equals(pax.PaxIndexCryptic, ix))
								select pax.PaxIndex).ToArray())).ToArray();
							if (paxEvaluations.All((GdsEvaluation x) => x.PaxType == "ADT") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "CHD") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "CNN") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "INF"))
							{
								newPaxType = requested.PaxType;
							}
						}
						else
						{
							paxEvaluations = evaluations.Where((GdsEvaluation x) => PaxTypesComparer.Default.Equals(x.PaxType, baggagePax)).ToArray();
							if (paxEvaluations.All((GdsEvaluation x) => x.PaxType == "ADT") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "CHD") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "CNN") || paxEvaluations.All((GdsEvaluation x) => x.PaxType == "INF"))
							{
								newPaxType = baggagePax;
							}
						}
					}
					foreach (GdsEvaluation gdsEvaluation in paxEvaluations)
					{
						if (newPaxType != null)
						{
							gdsEvaluation.PaxType = newPaxType;
						}
						// The allowance goes to each descriptor whose route intersects the baggage
						// city pair. Those descriptors are remembered so that following bag lines
						// can attach to them.
						GdsFlightSegment[] bookSegments = realFlightSegments.Where((GdsFlightSegment x) => gdsEvaluation.HasSegment(x)).ToArray();
						foreach (FlightSegmentValuedDescriptor flightSegmentValuedDescriptor in gdsEvaluation.FlightSegmentValuedDescriptors)
						{
							if (GdsBooking.IsRouteIntersects(context, origin, destination, flightSegmentValuedDescriptor.DepartureCode, flightSegmentValuedDescriptor.ArrivalCode, bookSegments))
							{
								flightSegmentValuedDescriptor.Baggage = baggageCondition;
								baggageDescriptors.Add(flightSegmentValuedDescriptor);
							}
						}
					}
				}
			}
			// Note lines match passenger types with plain string equality, not with
			// PaxTypesComparer.
			match = RegexPrivateFare.Match(line);
			if (match.Success)
			{
				string paxtype = match.Groups["paxtype"].Value;
				foreach (GdsEvaluation gdsEvaluation2 in evaluations)
				{
					if (gdsEvaluation2.PaxType == paxtype)
					{
						gdsEvaluation2.FareQualifier = FareQualifierEnum.PrivateFare;
					}
				}
				continue;
			}
			match = RegexTtl.Match(line);
			if (match.Success)
			{
				string paxtype2 = match.Groups["paxtype"].Value;
				string dateString = match.Groups["date"].Value;
				DateTime? ttl;
				// When a time and city are present, the date is read using the booking date and
				// converted from the city's local time to UTC. If the city is not found, the local
				// value is kept; without a time, only the date is read.
				if (match.Groups["time"].Success)
				{
					ttl = TravelportDataHelper.GetDate(dateString, match.Groups["time"].Value, book.BookDate);
					Place place = Place.FindCity(context, match.Groups["city"].Value);
					if (place != null)
					{
						ttl = place.LocalTimeToUtc(context, ttl.Value);
					}
				}
				else
				{
					ttl = TravelportDataHelper.GetDate(dateString);
				}
				foreach (GdsEvaluation gdsEvaluation3 in evaluations)
				{
					if (gdsEvaluation3.PaxType == paxtype2)
					{
						gdsEvaluation3.LastTicketingDate = ttl;
					}
				}
				continue;
			}
			match = RegexDefaultCarrier.Match(line);
			if (!match.Success)
			{
				continue;
			}
			// The plating carrier from the note replaces any carrier taken from the command, and
			// InflictedCarrier is cleared.
			string paxtype3 = match.Groups["paxtype"].Value;
			string code = match.Groups["carrier"].Value;
			foreach (GdsEvaluation gdsEvaluation4 in evaluations)
			{
				if (gdsEvaluation4.PaxType == paxtype3)
				{
					gdsEvaluation4.CarrierCode = code;
					gdsEvaluation4.InflictedCarrier = false;
				}
			}
		}
		GdsEvaluation[] results = evaluations.ToArray();
		// Fare bases and fare calculations are filled in only after every table row has been
		// created, because the details screen refers to passengers across all rows.
		SpecifyFarebasises(context, detailsLines, book, results);
		return results;
	}

	/// <summary>
	/// A details header chooses the evaluation. The following lines are joined with spaces into one
	/// fare calculation, which is processed when a "&gt;&lt;" line or FARE summary line closes it.
	/// A new header or the end of input also processes any pending text.
	/// </summary>
	public static void SpecifyFarebasises(DataContext context, string[] detailsLines, GdsBooking book, GdsEvaluation[] results)
	{
		if (detailsLines == null)
		{
			return;
		}
		GdsEvaluation currentEvaluation = null;
		string fareCalc = null;
		GdsPassenger[] allPaxes = null;
		for (int i = 0; i < detailsLines.Length; i++)
		{
			string line = detailsLines[i];
			Match match = RegexDetailsLine1.Match(line);
			if (match.Success)
			{
				if (currentEvaluation != null && fareCalc != null)
				{
					ProcessFareCalcLine(context, book, currentEvaluation, fareCalc);
				}
				fareCalc = null;
				if (allPaxes == null)
				{
					allPaxes = book.GetPassengers(context);
				}
				string[] paxIndexes;
				if (match.Groups["pax"].Success)
				{
					if (match.Groups["pax"].Captures.Count == 1)
					{
						paxIndexes = new string[1] { match.Groups["pax"].Value + ".1" };
					}
					else
					{
						List<string> list = new List<string>();
						foreach (Capture capture in match.Groups["pax"].Captures)
						{
							list.Add(capture.Value + ".1");
						}
						paxIndexes = list.ToArray();
					}
				}
				else if (match.Groups["paxfrom"].Success)
				{
					List<int> paxNumbers = new List<int>();
					for (int j = int.Parse(match.Groups["paxfrom"].Value); j <= int.Parse(match.Groups["paxto"].Value); j++)
					{
						paxNumbers.Add(j);
					}
					paxIndexes = paxNumbers.Select((int x) => x + ".1").ToArray();
				}
				else
				{
					paxIndexes = Array.Empty<string>();
				}
				// The chosen evaluation is the first result that contains a passenger whose
				// cryptic index equals one from the header; when none matches, the lines up to the
				// next header are skipped.
				currentEvaluation = ((results != null) ? results.FirstOrDefault((GdsEvaluation x) => paxIndexes.Any(delegate(string y)
				{
					IEnumerable<GdsPassenger> paxes = allPaxes.Where(x.HasPax);
					return paxes.Any((GdsPassenger p) => PaxTattoosComparer.Default.Equals(y, p.PaxIndexCryptic));
				})) : null);
			}
			else
			{
				if (currentEvaluation == null)
				{
					continue;
				}
				// The closing line is part of the text, so the FARE summary reaches
				// ProcessFareCalcLine. Clearing currentEvaluation afterwards ignores lines until
				// the next header.
				if (line == "><" || RegexFareCalcSum.IsMatch(line))
				{
					if (fareCalc == null)
					{
						fareCalc = line;
					}
					else
					{
						fareCalc = fareCalc + " " + line;
					}
					ProcessFareCalcLine(context, book, currentEvaluation, fareCalc);
					fareCalc = null;
					currentEvaluation = null;
				}
				else if (fareCalc == null)
				{
					fareCalc = line;
				}
				else
				{
					fareCalc = fareCalc + " " + line;
				}
			}
		}
		if (currentEvaluation != null && fareCalc != null)
		{
			ProcessFareCalcLine(context, book, currentEvaluation, fareCalc);
		}
	}

	/// <summary>
	/// The fare calculation is split after END. For example, "... USD500.00END FARE USD 500.00 EQU
	/// EUR 460.00" keeps text up to END for parsing the components and the rest for the summary.
	/// Without END, both parts are the whole text.
	/// </summary>
	private static void ProcessFareCalcLine(DataContext context, GdsBooking book, GdsEvaluation evaluation, string fareCalc)
	{
		string fareCalcPart = fareCalc;
		string summaryPart = fareCalc;
		Match match = RegexFareCalcEnd.Match(fareCalc);
		if (match.Success)
		{
			fareCalcPart = fareCalc.Substring(0, match.Index + match.Length);
			summaryPart = fareCalc.Substring(match.Index + match.Length);
		}
		// Components are parsed against all booking segments, not just the evaluation's, so the
		// parser can place each city pair.
		GdsFareComponent[] fareComponents = FareCalculationParser.GetFareComponents(context, fareCalcPart, book.GetAllFlightSegments(context).Select((GdsFlightSegment x) => new GdsTinyFlightSegment(x)).ToArray(), null);
		evaluation.FareCalculation = fareCalcPart;
		evaluation.FareComponents = fareComponents;
		GdsFlightSegment[] evaluationSegments = book.GetAllFlightSegments(context).Where((GdsFlightSegment x) => evaluation.HasSegment(x)).ToArray();
		// Each component's fare basis goes to every descriptor whose route overlaps it. When
		// components overlap the same descriptor, the later one wins.
		foreach (GdsFareComponent fareComponent in fareComponents)
		{
			foreach (FlightSegmentValuedDescriptor item in from d in evaluation.FlightSegmentValuedDescriptors
				where GdsBooking.IsRouteIntersects(context, d.DepartureCode, d.ArrivalCode, fareComponent.FromLocation, fareComponent.ToLocation, evaluationSegments)
				select d)
			{
				item.FareBasis = fareComponent.FareBasisCode;
			}
		}
		match = RegexFareCalcSum.Match(summaryPart);
		// The summary replaces the base fare from the table row. The equivalent fare is set only
		// when both its currency and its amount were captured, and is null otherwise.
		if (match.Success)
		{
			string baseCurrency = match.Groups["basecurrency"].Value;
			string baseFareValue = match.Groups["basefare"].Value;
			string equivCurrency = match.Groups["equcurrency"].Value;
			string equivFareValue = match.Groups["equfare"].Value;
			MoneyValue baseFare = new MoneyValue(baseFareValue, baseCurrency);
			MoneyValue equivFare = ((string.IsNullOrWhiteSpace(equivCurrency) || string.IsNullOrWhiteSpace(equivFareValue)) ? null : new MoneyValue(equivFareValue, equivCurrency));
			evaluation.EquivFare = equivFare;
			evaluation.BaseFare = baseFare;
		}
	}

	public static bool HasPricePtcSeparatelyError(string maskCreateError)
	{
		// A null text means no mask error, so it returns false.
		if (maskCreateError != null)
		{
			return _pricePtcSeparatelyErrors.Any((string e) => maskCreateError.IndexOf(e, StringComparison.Ordinal) >= 0);
		}
		return false;
	}

	public static GdsEvaluationResult ProcessResponse2EvaluationResult(string command, string[] lines, string[] detailsLines, DataContext context, GdsBooking book, int[] segNumbers, string pcc = null)
	{
		GdsErrorEnum gdsErrorEnum = GdsErrorEnum.None;
		// The reply counts as a fare quote when its first line echoes the command or matches the
		// column header; anything else is returned whole as error text.
		bool isFareQuote = (lines != null && lines.FirstOrDefault()?.IndexOf(command, StringComparison.Ordinal) >= 0) || (lines != null && Regex.IsMatch(lines.FirstOrDefault() ?? "", " +PSGR +FARE +TAXES +TOTAL +PSG +DES +"));
		if (!isFareQuote)
		{
			string text = ((lines != null) ? string.Join("\r\n", lines) : "No GDS response.");
			if (HasPricePtcSeparatelyError(text))
			{
				gdsErrorEnum = GdsErrorEnum.PriceValidatingCarriersSeparatelyEnabled;
			}
			return new GdsEvaluationResult(text, gdsErrorEnum);
		}
		string maskCreateError;
		GdsEvaluation[] evaluations = ProcessResponse(command, lines, detailsLines, context, pcc, book, segNumbers, out maskCreateError);
		if (HasPricePtcSeparatelyError(maskCreateError))
		{
			gdsErrorEnum = GdsErrorEnum.PriceValidatingCarriersSeparatelyEnabled;
		}
		// The result is successful only when no UNABLE TO FILE line was seen; that line, if any,
		// becomes the message.
		return new GdsEvaluationResult(evaluations, maskCreateError == null)
		{
			Message = maskCreateError,
			ExtError = gdsErrorEnum
		};
	}
}
