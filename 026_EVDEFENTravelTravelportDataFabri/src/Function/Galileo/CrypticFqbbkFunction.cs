/*
 * Runs the FQBBK terminal command, passes the returned lines through
 * CrypticMrFunction.LoadFullAnswer, and parses the result with PrepareResult into rebooked
 * segments and per-passenger-type fare rows. Error handling is adjusted in two places.
 * OnGetErrorText yields no error text when the second reply line carries the best-buy rebook
 * banner. AnalyzeError adds a DataCacheExpired flag to any classified error. The parsing regexes
 * are static, built lazily once and shared across instances under a single lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text.RegularExpressions;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	public class CrypticFqbbkFunction : CrypticFunctionBase
	{
		public CrypticFqbbkFunction(UapiSessionBase session)
			: base("FQBBK", GdsFunctionTypeEnum.Booking, session, true)
		{
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			// Text[1] is the second line of the reply; the length check guards that index. Any
			// other reply, including a null one, is joined into error text, and a missing text
			// array becomes "No response".
			if (response?.TerminalCommandResponse?.Text?.Length > 1 && response.TerminalCommandResponse.Text[1].IndexOf("***  BEST BUY REBOOK  ***", StringComparison.Ordinal) >= 0)
				return null;

			return string.Join("\r\n", response?.TerminalCommandResponse?.Text ?? new[] { "No response" });
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// errorDescription is deliberately passed on as null, so a caller-supplied description
			// never reaches the base analysis.
			var ret = base.AnalyzeError(errorText, reply, context, errorShortMessage, null);

			// Flags are OR-combined, so a known classification keeps its own bits and also reports
			// DataCacheExpired; Unknown is returned untouched.
			if (ret.ErrorResult != AnalyzeErrorResultEnum.Unknown)
				ret.ErrorResult |= AnalyzeErrorResultEnum.DataCacheExpired;

			return ret;
		}

		public class FqbbkData
		{
			public FqbbkRebookedSegment[] Segments { get; }

			public FqbbkRow[] Rows { get; }

			public FqbbkData(FqbbkRebookedSegment[] segments, FqbbkRow[] rows)
			{
				Segments = segments;
				Rows = rows;
			}
		}

		/// <summary>
		/// Returns null when the command yields no lines; otherwise the parsed FqbbkData, which may
		/// hold empty arrays.
		/// </summary>
		public FqbbkData CallFqbbk(DataContext context, string sessionToken, GdsBooking book)
		{
			var response = CallTerminalCommand(context, sessionToken, "FQBBK");

			if (response?.Length > 0)
			{
				var r = new CrypticMrFunction((GalileoSession)_session);
				response = r.LoadFullAnswer(response, context, sessionToken);

				return PrepareResult(response);
			}

			return null;
		}

		public async Task<FqbbkData> CallFqbbkAsync(DataContext context, string sessionToken, GdsBooking book, CancellationToken ct)
		{
			string[] response = await CallTerminalCommandAsync(context, sessionToken, "FQBBK", ct).ConfigureAwait(false);

			if (response?.Length > 0)
			{
				var r = new CrypticMrFunction(_session as GalileoSession);
				response = await r.LoadFullAnswerAsync(response, context, sessionToken, ct).ConfigureAwait(false);

				return PrepareResult(response);
			}

			return null;
		}
		
		/// <summary>
		/// One lock guards creation of all five regexes; each getter checks its field before and
		/// inside the lock, so each Regex is built at most once.
		/// </summary>
		private static readonly object RegexLock = new object();

		/// <summary>
		/// volatile lets the unlocked first check see a fully constructed Regex written by another
		/// thread.
		/// </summary>
		private static volatile System.Text.RegularExpressions.Regex _seqsRegex;
		private static System.Text.RegularExpressions.Regex SeqsRegex
		{
			get
			{
				if (_seqsRegex != null)
					return _seqsRegex;
				lock (RegexLock)
				{
					if (_seqsRegex != null)
						return _seqsRegex;
					// Matches only the first run of pairs. For "REBOOKED SEGMENTS 1Y/3K", "
					// SEGMENTS" fails because a digit must follow the space, and " 1Y/3K" gives
					// segment captures 1 and 3 with class captures Y and K.
					_seqsRegex = new System.Text.RegularExpressions.Regex(@" (?<segment>\d+)(?<class>[A-Z])(?:/(?<segment>\d+)(?<class>[A-Z]))*", System.Text.RegularExpressions.RegexOptions.Compiled);
				}
				return _seqsRegex;
			}
		}

		private static volatile System.Text.RegularExpressions.Regex _headerMarkerRegex;
		private static System.Text.RegularExpressions.Regex HeaderMarkerRegex
		{
			get
			{
				if (_headerMarkerRegex != null)
					return _headerMarkerRegex;
				lock (RegexLock)
				{
					if (_headerMarkerRegex != null)
						return _headerMarkerRegex;
					// The optional farebasis group succeeds only when the header has a QUOTE BASIS
					// column, and PrepareResult uses that to choose which row regex applies.
					_headerMarkerRegex = new System.Text.RegularExpressions.Regex(@"PSGR(?<farebasis> + QUOTE BASIS)? +FARE +TAXES +TOTAL PSG DES", System.Text.RegularExpressions.RegexOptions.Compiled);
				}
				return _headerMarkerRegex;
			}
		}
		
		private static volatile System.Text.RegularExpressions.Regex _tableLineRegex;
		private static System.Text.RegularExpressions.Regex TableLineRegex
		{
			get
			{
				if (_tableLineRegex != null)
					return _tableLineRegex;
				lock (RegexLock)
				{
					if (_tableLineRegex != null)
						return _tableLineRegex;
					// Example "1-2 USD 100.00 20.00 120.00 ADT" gives paxfrom 1, paxto 2, currency
					// USD, basefare 100.00, taxes 20.00, total 120.00 and paxtype ADT. Taxes may
					// be blank, which needs at least two spaces between base fare and total.
					_tableLineRegex = new System.Text.RegularExpressions.Regex(@"(?:(?<paxfrom>\d+)-(?<paxto>\d+)|(?<pax>\d+)) +(?<currency>[A-Z]{3}) +(?<basefare>\d+(?:\.\d+)?) +(?<taxes>\d+(?:\.\d+)?)? +(?<total>\d+(?:\.\d+)?) +(?<paxtype>[A-Z]\w\w)", System.Text.RegularExpressions.RegexOptions.Compiled);
				}
				return _tableLineRegex;
			}
		}
		
		private static volatile System.Text.RegularExpressions.Regex _tableLineRegex1;
		private static System.Text.RegularExpressions.Regex TableLineWithFarebasisRegex
		{
			get
			{
				if (_tableLineRegex1 != null)
					return _tableLineRegex1;
				lock (RegexLock)
				{
					if (_tableLineRegex1 != null)
						return _tableLineRegex1;
					// Same as the table line pattern, with a non-space farebasis token between the
					// passenger numbers and the currency.
					_tableLineRegex1 = new System.Text.RegularExpressions.Regex(@"(?:(?<paxfrom>\d+)-(?<paxto>\d+)|(?<pax>\d+)) +(?<farebasis>\S+) +(?<currency>[A-Z]{3}) +(?<basefare>\d+(?:\.\d+)?) +(?<taxes>\d+(?:\.\d+)?)? +(?<total>\d+(?:\.\d+)?) +(?<paxtype>[A-Z]\w\w)", System.Text.RegularExpressions.RegexOptions.Compiled);
				}
				return _tableLineRegex1;
			}
		}

		private static volatile System.Text.RegularExpressions.Regex _freeTableLineRegex;
		private static System.Text.RegularExpressions.Regex FreeTableLineRegex
		{
			get
			{
				if (_freeTableLineRegex != null)
					return _freeTableLineRegex;
				lock (RegexLock)
				{
					if (_freeTableLineRegex != null)
						return _freeTableLineRegex;
					// Matches rows such as "3 ** FREE ** FREE INF", which carry no amounts or
					// currency.
					_freeTableLineRegex = new System.Text.RegularExpressions.Regex(@"(?:(?<paxfrom>\d+)-(?<paxto>\d+)|(?<pax>\d+)) +\*\* FREE \*\* +FREE +(?<paxtype>[A-Z]\w\w)", System.Text.RegularExpressions.RegexOptions.Compiled);
				}
				return _freeTableLineRegex;
			}
		}

		public class FqbbkRebookedSegment
		{
			public int SegmentNumber { get; }
			public string ReservationClass { get; }

			public FqbbkRebookedSegment(int segmentNumber, string reservationClass)
			{
				SegmentNumber = segmentNumber;
				ReservationClass = reservationClass;
			}
		}

		public class FqbbkRow
		{
			public string PaxType { get; }
			public string[] PaxIndexes { get; }
			public MoneyValue BaseFare { get; }
			public MoneyValue Taxes { get; }
			public MoneyValue Total { get; }
			public bool IsManual { get; }

			/// <summary>
			/// Total holds the per-passenger amount because PrepareResult divides the row total by
			/// the passenger count. Multiplying by PaxIndexes.Length restores the row total.
			/// </summary>
			public MoneyValue GrandTotal()
			{
				return Total * PaxIndexes.Length;
			}

			public FqbbkRow(string paxType, string[] paxIndexes, MoneyValue baseFare, MoneyValue taxes, MoneyValue total, bool isManual)
			{
				PaxType = paxType;
				PaxIndexes = paxIndexes;
				BaseFare = baseFare;
				Taxes = taxes;
				Total = total;
				IsManual = isManual;
			}
		}

		/// <summary>
		/// Walks the lines as a small state machine. Returns null only for null input. A REBOOKED
		/// SEGMENTS line is parsed wherever it appears. A header line opens a fare block, and table
		/// or free rows are read only while the block is open. GUARANTEED lines leave the block
		/// open, and any other line closes it until the next header.
		/// </summary>
		public static FqbbkData PrepareResult(string[] lines)
		{
			if (lines == null)
				return null;

			var segments = new List<FqbbkRebookedSegment>();
			var rows = new List<FqbbkRow>();

			var inBlockOfInterest = false;
			var hasFarebasis = false;

			string paxtype = null;

			for (var i = 0; i < lines.Length; i++)
			{
				var line = lines[i];

				// When this line fails SeqsRegex, it falls through to the header and row checks
				// below.
				if (line.IndexOf("REBOOKED SEGMENTS", StringComparison.Ordinal) >= 0)
				{
					var segmentsMatch = SeqsRegex.Match(line);
					if (segmentsMatch.Success)
					{
						// Each repetition of the pattern captures one segment and one class, so
						// the two capture lists line up by index.
						for (var j = 0; j < segmentsMatch.Groups["segment"].Captures.Count; j++)
						{
							// \d+ always captures digits, so parsing fails only on int overflow,
							// and that pair is skipped.
							if (!int.TryParse(segmentsMatch.Groups["segment"].Captures[j].Value, out var segment))
								continue;

							var @class = segmentsMatch.Groups["class"].Captures[j].Value;

							segments.Add(new FqbbkRebookedSegment(segment, @class));
						}

						continue;
					}
				}

				var match = HeaderMarkerRegex.Match(line);
				if (match.Success)
				{
					inBlockOfInterest = true;
					hasFarebasis = match.Groups["farebasis"].Success;
					continue;
				}

				if (!inBlockOfInterest)
					continue;

				match = hasFarebasis ? TableLineWithFarebasisRegex.Match(line) : TableLineRegex.Match(line);
				if (match.Success)
				{
					// Each passenger number becomes "n.1". Pax 2 gives ["2.1"], and range 1-3
					// gives ["1.1","2.1","3.1"]. A descending range such as 3-1 has count
					// Math.Max(0, -1) = 0 and yields an empty array.
					var indexes = match.Groups["pax"].Success
						? new[] { $"{match.Groups["pax"].Value}.1" }
						: match.Groups["paxfrom"].Success
							? Enumerable.Range(int.Parse(match.Groups["paxfrom"].Value), Math.Max(0, int.Parse(match.Groups["paxto"].Value) - int.Parse(match.Groups["paxfrom"].Value) + 1)).Select(x => $"{x}.1").ToArray()
							: new string[0];

					var row = new FqbbkRow(
						                   match.Groups["paxtype"].Value,
						                   indexes,
						                   // ReSharper disable once PossibleInvalidOperationException`
						                   new MoneyValue(match.Groups["basefare"].Value, match.Groups["currency"].Value),
						                   // ReSharper disable once PossibleInvalidOperationException
						                   new MoneyValue(match.Groups["taxes"].Value, match.Groups["currency"].Value),
						                   // ReSharper disable once PossibleInvalidOperationException
						                   new MoneyValue(match.Groups["total"].Value, match.Groups["currency"].Value) / indexes.Length,
						                   line.Trim().StartsWith("FQM"));

					rows.Add(row);
					continue;
				}

				match = FreeTableLineRegex.Match(line);
				if (match.Success)
				{
					var indexes = match.Groups["pax"].Success
						? new[] { $"{match.Groups["pax"].Value}.1" }
						: match.Groups["paxfrom"].Success
							? Enumerable.Range(int.Parse(match.Groups["paxfrom"].Value), Math.Max(0, int.Parse(match.Groups["paxto"].Value) - int.Parse(match.Groups["paxfrom"].Value) + 1)).Select(x => $"{x}.1").ToArray()
							: new string[0];

					paxtype = match.Groups["paxtype"].Value;

					var row = new FqbbkRow(paxtype,
					                       indexes,
					                       new MoneyValue(0, rows.FirstOrDefault(x => x.BaseFare?.Currency != null)?.BaseFare.Currency),
					                       new MoneyValue(0, rows.FirstOrDefault(x => x.Taxes?.Currency != null)?.Taxes.Currency),
					                       new MoneyValue(0, rows.FirstOrDefault(x => x.Total?.Currency != null)?.Total.Currency),
					                       line.Trim().StartsWith("FQM"));

					rows.Add(row);
					continue;
				}

				// Lines containing GUARANTEED are skipped without closing the block, so rows after
				// them are still read.
				if (line.Contains("GUARANTEED"))
					continue;

				// Any other line ends the block, and table-like lines after it are ignored until
				// another header appears.
				inBlockOfInterest = false;
			}

			return new FqbbkData(segments.ToArray(), rows.ToArray());
		}
	}
}
