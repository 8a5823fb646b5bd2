/*
 * Sends Apollo cryptic terminal commands through a UAPI session and turns the text replies into
 * results. Each class derives from CrypticFunctionBase and issues its commands through
 * CallTerminalCommand or CallTerminalCommandAsync. The filed-fare reader sends *FF and then passes
 * the lines to a new CrypticMrFunction, which keeps sending MR and splicing each further page in
 * until the host stops signalling more. The queue class keeps per-instance state (the queue being
 * worked, the first PNR seen and the queue-mode flag), so EnterAsync must run before NextAsync,
 * and Close or CloseAsync leaves queue mode. Each class builds its regexes once, lazily, under a
 * static lock with a double check.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using MoreLinq;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
	public class CrypticMrFunction : CrypticFunctionBase
	{
		#region Fields

		/// <summary>
		/// Set once paging is known to be finished and stays true until Reset, so later MrLoad
		/// calls return an empty result at once.
		/// </summary>
		private bool _mrComplete;
		/// <summary>
		/// Text of the last MR page, lines joined with CRLF, kept to detect the host returning the
		/// same page again.
		/// </summary>
		private string _lastRespMr;
		
		#endregion

		public CrypticMrFunction(ApolloSession session) : base("MR", GdsFunctionTypeEnum.Utility, session, true)
		{
		}

		/// <summary>
		/// Clears the paging state so the same instance can page another response; without it a
		/// finished instance never sends MR again.
		/// </summary>
		public void Reset()
		{
			_mrComplete = false;
			_lastRespMr = null;
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			return null;
		}

		/// <summary>
		/// Calls MrLoad repeatedly, replacing resp with the merged lines after each added page,
		/// until a call adds nothing or paging is complete; if the first call adds nothing the
		/// input array is returned unchanged.
		/// </summary>
		public string[] LoadFullAnswer(string[] resp, DataContext context, string sessionToken)
		{
			MrLoadResult result;
			do
			{
				result = MrLoad(resp, context, sessionToken);
				if (result.Result)
					resp = result.Response;
			}
			while(result.Result && !_mrComplete);
			return resp;
		}
		/// <summary>
		/// Asynchronous twin of LoadFullAnswer with the same loop and stop conditions.
		/// </summary>
		public async Task<string[]> LoadFullAnswerAsync(string[] resp, DataContext context, string sessionToken, CancellationToken ct)
		{
			MrLoadResult result;
			do
			{
				result = await MrLoadAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
				if (result.Result)
					resp = result.Response;
			}
			while(result.Result && !_mrComplete);
			return resp;
		}

		public MrLoadResult MrLoad(string[] resp, DataContext context, string sessionToken)
		{
			// Paging is attempted only when the last line of the current text ends with ")><"; an
			// empty or null response, or one without that ending, yields a false result.
			if (_mrComplete || resp == null || resp.Length == 0 || !resp.Last().EndsWith(")><", StringComparison.Ordinal))
				return new MrLoadResult();
			var respMr = CallTerminalCommand(context, sessionToken, "MR");
			if (respMr == null || respMr.Length == 0)
				return new MrLoadResult();
			var respMdStr = string.Join("\r\n", respMr);

			// A repeated page, or a page holding only "><" prompts and blank lines, ends paging;
			// this stops the loop from requesting MR forever.
			if (_lastRespMr == respMdStr ||
				respMr.Where(x => !string.IsNullOrWhiteSpace(x)).All(x => x.Trim() == "><"))
			{
				_mrComplete = true;
				return new MrLoadResult();
			}
			_lastRespMr = respMdStr;
			// A page whose last line does not end with ")><" is the final one, so the next loop
			// pass stops.
			_mrComplete = _mrComplete || !respMr.Last().EndsWith(")><", StringComparison.Ordinal);
			// The old last line, which carries the marker, is dropped before the new page is
			// appended: [A, "B)><"] plus ["C", "D><"] gives [A, C, "D><"].
			return new MrLoadResult(resp.Take(resp.Length - 1).Concat(respMr).ToArray());
		}
		/// <summary>
		/// Asynchronous mirror of MrLoad; the state checks and merge are identical.
		/// </summary>
		public async Task<MrLoadResult> MrLoadAsync(string[] resp, DataContext context, string sessionToken, CancellationToken ct)
		{
			if (_mrComplete || resp == null || resp.Length == 0 || !resp.Last().EndsWith(")><", StringComparison.Ordinal))
				return new MrLoadResult();
			var respMr = await CallTerminalCommandAsync(context, sessionToken, "MR", ct).ConfigureAwait(false);
			if (respMr == null || respMr.Length == 0)
				return new MrLoadResult();
			var respMdStr = string.Join("\r\n", respMr);

			if (_lastRespMr == respMdStr ||
				respMr.Where(x => !string.IsNullOrWhiteSpace(x)).All(x => x.Trim() == "><"))
			{
				_mrComplete = true;
				return new MrLoadResult();
			}
			_lastRespMr = respMdStr;
			_mrComplete = _mrComplete || !respMr.Last().EndsWith(")><", StringComparison.Ordinal);
			return new MrLoadResult(resp.Take(resp.Length - 1).Concat(respMr).ToArray());
		}

		/// <summary>
		/// Result is true only when a page was appended; the parameterless constructor leaves
		/// Response null.
		/// </summary>
		public class MrLoadResult
		{
			public readonly bool Result;
			public readonly string[] Response;
			
			public MrLoadResult(string[] resp)
			{
				Result = true;
				Response = resp;
			}

			public MrLoadResult()
			{
				Result = false;
			}
		}

	}
	public class CrypticQueueAccessFunction : CrypticFunctionBase
	{
		#region Fields

		/// <summary>
		/// PNR returned by EnterAsync; NextAsync compares against it to notice that the queue has
		/// come back to its start.
		/// </summary>
		private string _firstPnr;
		private static volatile Regex _pnrLineRegex;
		/// <summary>
		/// Set by EnterAsync and read by ParseAnswer to fill in the placement, so it must be set
		/// before NextAsync parses a reply.
		/// </summary>
		private GdsQueueDescriptor _queue;
		private static readonly object RegexLock = new object();
		#endregion

		public CrypticQueueAccessFunction(UapiSessionBase session) : base("Q/", GdsFunctionTypeEnum.Utility, session)
		{
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			return null;
		}

		/// <summary>
		/// A reply containing "QUEUE EMPTY" ends queue mode and returns null; any other reply,
		/// including none, sets queue mode and returns the first PNR found, if any.
		/// </summary>
		public async Task<GdsQueuePlacementId> EnterAsync(DataContext context, string sessionToken, GdsQueueDescriptor queue, CancellationToken ct)
		{
			_queue = queue;

			FunctionName = BuildEnterCommand(queue);
			var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines?.Any(x => x.IndexOf("QUEUE EMPTY", StringComparison.Ordinal) >= 0) ?? false)
			{
				InQueueMode = false;
				return null;
			}

			InQueueMode = true;
			var pnr = ParseAnswer(lines);
			_firstPnr = pnr?.Pnr;
			return pnr;
		}


		private static Regex PnrLineRegex
		{
			get
			{
				if (_pnrLineRegex != null)
					return _pnrLineRegex;
				lock (RegexLock)
				{
					if (_pnrLineRegex != null)
						return _pnrLineRegex;
					// Matches a six-character alphanumeric locator followed by a slash and, later
					// on the line, two digits and a month abbreviation; matching is limited to ten
					// seconds.
					_pnrLineRegex = new Regex(@"^(?<pnr>[A-Z0-9]{6})/.*\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)", 
						RegexOptions.Compiled, TimeSpan.FromSeconds(10));
				}
					

				return _pnrLineRegex;
			}
		}

		public bool InQueueMode { get; private set; }
		/// <summary>
		/// Returns a placement for the first matching line only, combining the captured locator
		/// with the stored queue's PCC, number, category and date range.
		/// </summary>
		private GdsQueuePlacementId ParseAnswer(string[] lines)
		{
			if (lines == null || lines.Length == 0)
				return null;
				

			foreach (var line in lines)
			{
				var match = PnrLineRegex.Match(line);

				if (match.Success)
				{
				    return new GdsQueuePlacementId(match.Groups["pnr"].Value,
				        _queue.PCC, _queue.QueueNumber, _queue.CategoryNumber, _queue.DateRange);
				}
			}

			return null;
		}
		
		private string BuildEnterCommand(GdsQueueDescriptor queue)
		{
			var command = new System.Text.StringBuilder("Q/");

			// The PCC is added only when it differs from the session's current one, ahead of the
			// queue number: "Q/ABCD/12".
			if (!string.IsNullOrWhiteSpace(queue.PCC) && _session.CurrentPCC != queue.PCC)
			{
			    command.AppendFormat("{0}/", queue.PCC);
			}
			command.Append(queue.QueueNumber);

			// A category of zero counts as no category.
			if (queue.CategoryNumber.HasValue && queue.CategoryNumber.Value != 0)
				command.AppendFormat("*C{0}", queue.CategoryNumber.Value);
			if (!string.IsNullOrWhiteSpace(queue.DateRange))
			{
			    // A range already starting with D is appended as is, otherwise D is prefixed, so
			    // both "D01" and "01" give "*D01".
			    command.AppendFormat(queue.DateRange.StartsWith("D") ? "*{0}" : "*D{0}", queue.DateRange);
			}

			return command.ToString();
		}

		/// <summary>
		/// Builds the move command from the flags and sends it; an "IGND" reply ends queue mode and
		/// returns null.
		/// </summary>
		public async Task<GdsQueuePlacementId> NextAsync(DataContext context, string sessionToken, bool doCommit, bool doRemove, CancellationToken ct)
		{
			FunctionName = BuildNextCommand(doCommit, doRemove);

			var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines?.Any(x => x.IndexOf("IGND", StringComparison.Ordinal) >= 0)??false)
			{
				InQueueMode = false;
				return null;
			}

			var pnr = ParseAnswer(lines);
			// Getting the first PNR again means the queue has cycled, so QXI is sent to leave it
			// and null is returned; a null parsed PNR also matches when EnterAsync found none.
			// Queue mode clears only if the QXI reply confirms it.
			if (_firstPnr == pnr?.Pnr)
			{
				FunctionName = "QXI";
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
				if (lines?.Any(x => x.IndexOf("IGND", StringComparison.Ordinal) >= 0 || x.IndexOf("NOT ON QUEUE", StringComparison.Ordinal) >= 0) ?? false)
				{
					InQueueMode = false;
				}
				return null;
			}
			return pnr;
		}

		/// <summary>
		/// Commit plus remove sends E, remove only sends QR, neither sends I; commit without remove
		/// throws NotSupportedException.
		/// </summary>
		private string BuildNextCommand(bool doCommit, bool doRemove)
		{
			if (doCommit && doRemove)
				return "E";
			if (doCommit && !doRemove)
				throw new NotSupportedException("No command in Apollo to commit changes and leave in the queue.");
			return doRemove ? "QR" : "I";
		}

		/// <summary>
		/// Sends QXI and returns true, clearing queue mode, only when the reply contains "IGND" or
		/// "NOT ON QUEUE"; otherwise returns false and InQueueMode keeps its value.
		/// </summary>
		public bool Close(DataContext context, string sessionToken)
		{
			FunctionName = "QXI";

			var lines = CallTerminalCommand(context, sessionToken, FunctionName);
			if (lines?.Any(x => x.IndexOf("IGND", StringComparison.Ordinal) >= 0 || x.IndexOf("NOT ON QUEUE", StringComparison.Ordinal) >= 0) ?? false)
			{
				InQueueMode = false;
				return true;
			}

			return false;
		}
		/// <summary>
		/// Asynchronous twin of Close with the same reply checks.
		/// </summary>
		public async Task<bool> CloseAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			FunctionName = "QXI";

			var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines?.Any(x => x.IndexOf("IGND", StringComparison.Ordinal) >= 0 || x.IndexOf("NOT ON QUEUE", StringComparison.Ordinal) >= 0) ?? false)
			{
				InQueueMode = false;
				return true;
			}

			return false;
		}
	}
	public partial class CrypticReadFfFunction : CrypticFunctionBase
	{
		#region Fields

		private static volatile Regex _firstLineRegex;
		private static volatile Regex _commandLineRegex;
		private static volatile Regex _paxLineRegex;
		private static volatile Regex _ttlLineRegex;
		private static readonly object RegexLock = new object();
		#endregion

		public CrypticReadFfFunction(UapiSessionBase session)
            : base("*FF", GdsFunctionTypeEnum.Utility, session, true)
		{
		}

		/// <summary>
		/// Set by OnGetErrorText when the host says filed fares do not exist; ReadAllFfsAsync and
		/// ReadFfAsync check it after paging.
		/// </summary>
		public bool NoFieldFares { get; private set; }

        /// <summary>
        /// Clears NoFieldFares first, then treats a reply whose first line starts with "FQ" as no
        /// error, flags the "no fares" reply without error, returns any other text joined with CRLF
        /// as the error, and returns "No response." when there is no text.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            NoFieldFares = false;
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text[0].StartsWith("FQ"))
                    return null;

                // Apollo denotes no fares as Error
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("FILED FARES DO NOT EXIST", StringComparison.Ordinal) >= 0))
                {
                    NoFieldFares = true;
                    return null;
                }
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return "No response.";
		}
		/// <summary>
		/// Returns null when *FF gives no lines and an empty array when the host reports no filed
		/// fares; otherwise the fully paged lines are parsed.
		/// </summary>
		public async Task<CrypticFieldFare[]> ReadAllFfsAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			var resp = await CallTerminalCommandAsync(context, sessionToken, "*FF", ct).ConfigureAwait(false);

			if (resp == null || resp.Length == 0)
				return null;

			// A new MR instance per call means paging state always starts fresh.
			var mrCommand = new CrypticMrFunction(_session as ApolloSession);
			resp = await mrCommand.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

			if (NoFieldFares)
				return Array.Empty<CrypticFieldFare>();

			var fareCollection = ParseResponse(resp);

			return fareCollection;
		}

		/// <summary>
		/// Fills only the last ticketing date and note on the given fare, using the fully paged
		/// reply.
		/// </summary>
		public async Task ReadFfAsync(DataContext context, string sessionToken, CrypticFieldFare crypticFieldFare, CancellationToken ct)
		{
			var resp = await CallTerminalCommandAsync(context, sessionToken, "*FF", ct).ConfigureAwait(false);

			if (resp == null || resp.Length == 0)
				return;

			var mrCommand = new CrypticMrFunction(_session as ApolloSession);
			resp = await mrCommand.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

			if (NoFieldFares)
				return;
			ParseResponseSingle(context, resp, crypticFieldFare);
		}

		#region Parsing

		private static Regex FirstLineRegex
		{
			get
			{
				if (_firstLineRegex != null)
					return _firstLineRegex;
				lock (RegexLock)
				{
					if (_firstLineRegex != null)
						return _firstLineRegex;
					// Captures the fare number after FQ, a segment list such as "1-2.4", a ddMMMyy
					// date and the following non-space token.
					_firstLineRegex = new Regex(@"^FQ(?<ffnumber>\d+)\s+-\s+S(?<segments>(?:\d+(-\d+)?\.?)+)\s+(?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d) +(?<signature>[^ \n\r]+)",
						RegexOptions.Compiled);
				}
					

				return _firstLineRegex;
			}
		}

		private static Regex CommandLineRegex
		{
			get
			{
				if (_commandLineRegex != null)
					return _commandLineRegex;
				lock (RegexLock)
				{
					if (_commandLineRegex != null)
						return _commandLineRegex;
					// Captures the command echoed on a line that starts with ">", up to the first
					// space.
					_commandLineRegex = new Regex(@"^>(?<command>[^ \r\n]+)",
						RegexOptions.Compiled);
				}
					

				return _commandLineRegex;
			}
		}
		private static Regex PaxLineRegex
		{
			get
			{
				if (_paxLineRegex != null)
					return _paxLineRegex;
				lock (RegexLock)
				{
					if (_paxLineRegex != null)
						return _paxLineRegex;
					// Captures passenger number and last/first name, then optionally passenger
					// type and a one-character indicator, then optionally a 13-digit ticket after
					// " E " with an optional three-digit suffix.
					_paxLineRegex = new Regex(@"^ P(?<paxnumber>\d+) +(?<lastname>\w+)/(?<firstname>\w+) +(?:(?<paxtype>\w+) +(?<ind>\w)(?: +E +(?<ticket>\d{13}(-\d{3})?))?)?",
						RegexOptions.Compiled);
				}
					

				return _paxLineRegex;
			}
		}

		private static Regex TtlLineRegex
		{
			get
			{
				if (_ttlLineRegex != null)
					return _ttlLineRegex;
				lock (RegexLock)
				{
					if (_ttlLineRegex != null)
						return _ttlLineRegex;
					// Captures a ddMMMyy date, a four-digit time and a three-letter city code from
					// the last-ticketing line.
					_ttlLineRegex = new Regex(@"LAST DATE TO PURCHASE TICKET: (?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d) / (?<time>\d{4}) (?<city>[A-Z]{3})");
				}
					

				return _ttlLineRegex;
			}
		}

		/// <summary>
		/// Each line with the last-ticketing phrase is parsed as "ddMMMyy HHmm" in the invariant
		/// culture, and the result is treated as local time at the captured city and converted to
		/// UTC. A later matching line overwrites an earlier one, and an unknown city leaves the
		/// fare unchanged.
		/// </summary>
		private void ParseResponseSingle(DataContext context, string[] lines, CrypticFieldFare fieldFare)
		{
			if (lines == null || lines.Length == 0)
				return;

			foreach (var line in lines)
			{
				if (line.IndexOf("LAST DATE TO PURCHASE TICKET", StringComparison.Ordinal) >= 0)
				{
					var match = TtlLineRegex.Match(line);
					if (match.Success)
					{
						if (DateTime.TryParseExact(match.Groups["date"].Value + " " + match.Groups["time"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture,
							DateTimeStyles.None, out var date))
						{
							var city = Place.FindCity(context, match.Groups["city"].Value);
							if (city != null)
							{
								fieldFare.LastTicketingDateUtc = city.LocalTimeToUtc(context, date);
								fieldFare.LastTicketingDateNote = line.Trim();
							}
						}
					}
				}
			}
		}
		#endregion
	}

	public class CrypticReadHistoryFunction : CrypticFunctionBase
	{
		#region Fields

		private static volatile Regex _creationRegex;
		private static readonly object _regexLock = new object();
		#endregion

		public CrypticReadHistoryFunction(UapiSessionBase session)
            : base("*H", GdsFunctionTypeEnum.Utility, session, true)
		{
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			return null;
		}

		public async Task<HostHistoryData> ReadAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			var resp = await CallTerminalCommandAsync(context, sessionToken, "*H", ct).ConfigureAwait(false);

			if (resp == null || resp.Length == 0)
				return null;

			return ParseResponse(resp);
		}

		#region Parsing

		private static Regex CreationRegex
		{
			get
			{
				if (_creationRegex != null)
					return _creationRegex;
				lock (_regexLock)
				{
					if (_creationRegex != null)
						return _creationRegex;
					// Captures city, duty code and sign-on, then a four-digit time followed by Z
					// and a ddMMM day and month with no year.
					_creationRegex = new Regex(@"(?<city>\w+) (?<duty>\w+) (?<signon>\w+) (?:(?<time>\d{4})Z)/(?<date>\d\d[A-Z]{3})",
						RegexOptions.Compiled);
				}

				return _creationRegex;
			}
		}

		/// <summary>
		/// Returns a non-null record whenever there are lines, even if no "RCVD-" line is found.
		/// </summary>
		private static HostHistoryData ParseResponse(string[] lines)
		{
			if (lines == null || lines.Length == 0)
				return null;

			var history = new HostHistoryData();
			for (var i = 0; i < lines.Length; i++)
			{
				var line = lines[i];
				// Only the first two lines are checked for the received-from line; the text after
				// the five-character prefix is kept.
				if (i < 2 && line.StartsWith("RCVD-"))
				{
					history.ReceivedFrom = line.Substring(5);
					if (i + 1 < lines.Length)
					{
						// The creation details are expected on the line right after it, and i is
						// advanced past that line when it matches.
						var match = CreationRegex.Match(lines[i + 1]);
						if (match.Success)
						{
							i++;
							history.CreateCity = match.Groups["city"].Value;
							history.CreateSignOn = match.Groups["signon"].Value;
							history.CreateDutyCode = match.Groups["duty"].Value;
							// The format has no year, so the parse fills in the current year.
							if (DateTime.TryParseExact(match.Groups["date"].Value + " " + match.Groups["time"].Value, "ddMMM HHmm", CultureInfo.InvariantCulture,
								DateTimeStyles.None, out var date))
							{
								date = date.SetKind(DateTimeKind.Utc);
								// A creation date later than now belongs to the previous year.
								if (date > DateTime.UtcNow.AddDays(1)) date = date.AddYears(-1);
								history.BookDateUtc = date;
							}
						}
					}
					// Scanning stops at the first received-from line whether or not the creation
					// line matched.
					break;
				}
			}

			return history;
		}
		#endregion
	}
}
