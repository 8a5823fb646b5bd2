/*
 * Loads a Galileo booking and turns its terminal text into passenger, document, seat and segment
 * data. The load sends "*" plus the record locator, and repeats the command with a delay while the
 * reply reports the record as in use. It then fetches the remaining pages through
 * CrypticMrFunction and parses the joined lines in AnalyzeResponse. OnGetErrorText sets
 * HasBusyMarker from each reply; RepeatOnBusyMarker reads that flag together with context tokens
 * and the stored GdsBusyMarker to decide whether to repeat. AnalyzeError turns a busy reply into a
 * postponed retry once the local repeat budget is used up. Each load resets _pnr and
 * _busyMarkerCounter, and all these methods share them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	public class CrypticLoadBookingFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Locator of the current load; it is the key of the stored busy marker and the prefix
		/// OnGetErrorText looks for to recognise a displayed booking.
		/// </summary>
		private string _pnr = string.Empty;
		
		public List<CrypticPaxInfo> PaxInfos { get; private set; } = new();

		public List<GdsPersonInfo> PersonInfo { get; private set; } = new();

		public CrypticSegmentState[] SegmentStates { get; private set; } = Array.Empty<CrypticSegmentState>();

		public CrypticLoadBookingFunction(UapiSessionBase session) : base("LoadPnr", GdsFunctionTypeEnum.Read, session) { }

		/// <summary>
		/// Counts repeats within one load: the first call runs at 0, and each repeat adds 1 before
		/// the next call. With a limit of 5 and a 15 second delay, a record that stays busy gets
		/// six calls and 75 seconds of waiting.
		/// </summary>
		private int _busyMarkerCounter;
		private const int MaxBusyMarkerRepeats = 5;
		private const int BusyMarkerRepeatDelaySeconds = 15;
		private const string BfIsCurrentlyInUse = "THIS BF IS CURRENTLY IN USE";

		/// <summary>
		/// Checks in order: a free record clears the token and deletes the stored marker; an ignore
		/// token or the NotLock hint drops the flag; a marker older than the obey period adds the
		/// ignore token so later loads skip waiting; an exhausted counter stops. Only the last case
		/// counts and returns true. When it stops at the limit, HasBusyMarker stays true and the
		/// caller still parses the busy reply.
		/// </summary>
		private bool RepeatOnBusyMarker(DataContext context)
		{
			if (!HasBusyMarker)
			{
				context.RemoveToken("BusyMarkerDetected");
				GdsBusyMarker.Delete(context, GdsEnum.Galileo, _pnr);
				return false;
			}

			if (context.HasToken("^IgnoreBusyMarker", false))
			{
				HasBusyMarker = false;
				_logger.Information("Drop function busy flag (HasBusyMarker) due context marker {Marker}", "^IgnoreBusyMarker");
				return false;
			}

			if (context.BackendHints.HasFlag(BackendHintEnum.NotLock))
			{
				HasBusyMarker = false;
				_logger.Debug("Drop function busy flag (HasBusyMarker) due read mode: context.BackendHints has BackendHintEnum.NotLock");
				return false;
			}

			var busyMarker = GdsBusyMarker.Get(context, GdsEnum.Galileo, _pnr);
			var obeyPeriod = GdsBusyMarker.GetObeyPeriod(GdsEnum.Galileo);
			// A null marker makes the lifted comparison false, so a record with no stored marker
			// falls through to the counter.
			if (busyMarker?.Age >= obeyPeriod)
			{
				context.AddToken("^IgnoreBusyMarker", false);
				HasBusyMarker = false;
				_logger.Debug("Drop function busy flag (HasBusyMarker) and will ignore busy announce due BusyMarker.Age={Age} >= ObeyPeriod={ObeyPeriod}", busyMarker.Age, obeyPeriod);
				return false;
			}

			if (_busyMarkerCounter >= MaxBusyMarkerRepeats)
			{
				_logger.Fatal("_busyMarkerCounter = {BusyMarkerCounter}", _busyMarkerCounter);
				return false;
			}

			_busyMarkerCounter++;
			return true;
		}

		/// <summary>
		/// Same checks as RepeatOnBusyMarker, using the async marker calls; keep the two in step.
		/// </summary>
		private async Task<bool> RepeatOnBusyMarkerAsync(DataContext context, CancellationToken ct)
		{
			if (!HasBusyMarker)
			{
				context.RemoveToken("BusyMarkerDetected");
				await GdsBusyMarker.DeleteAsync(context, GdsEnum.Galileo, _pnr, ct).ConfigureAwait(false);
				return false;
			}

			if (context.HasToken("^IgnoreBusyMarker", false))
			{
				HasBusyMarker = false;
				_logger.Information("Drop function busy flag (HasBusyMarker) due context marker {Marker}", "^IgnoreBusyMarker");
				return false;
			}

			if (context.BackendHints.HasFlag(BackendHintEnum.NotLock))
			{
				HasBusyMarker = false;
				_logger.Debug("Drop function busy flag (HasBusyMarker) due read mode: context.BackendHints has BackendHintEnum.NotLock");
				return false;
			}

			var busyMarker = await GdsBusyMarker.GetAsync(context, GdsEnum.Galileo, _pnr, ct).ConfigureAwait(false);
			var obeyPeriod = GdsBusyMarker.GetObeyPeriod(GdsEnum.Galileo);
			if (busyMarker?.Age >= obeyPeriod)
			{
				context.AddToken("^IgnoreBusyMarker", false);
				HasBusyMarker = false;
				_logger.Debug("Drop function busy flag (HasBusyMarker) and will ignore busy announce due BusyMarker.Age={Age} >= ObeyPeriod={ObeyPeriod}", busyMarker.Age, obeyPeriod);
				return false;
			}

			if (_busyMarkerCounter >= MaxBusyMarkerRepeats)
			{
				_logger.Fatal("_busyMarkerCounter = {BusyMarkerCounter}", _busyMarkerCounter);
				return false;
			}

			_busyMarkerCounter++;
			return true;
		}

		/// <summary>
		/// Acts only on a busy reply after the local repeats are spent (counter equal to 5, the
		/// sixth call). An old marker adds the ignore token and falls through to the base handling.
		/// A missing or young marker asks for a postponed retry at the repeat interval, bounded by
		/// twice the obey period.
		/// </summary>
		protected override AnalyzeErrorResult AnalyzeError(
			string errorText,
			TerminalRsp reply,
			DataContext context,
			string errorShortMessage = null,
			string errorDescription = null)
		{
			if (HasBusyMarker)
			{
				context.AddToken("BusyMarkerDetected", false);
				if (_busyMarkerCounter == MaxBusyMarkerRepeats)
				{
					var busyMarker = GdsBusyMarker.Get(context, GdsEnum.Galileo, _pnr);

					var obeyPeriod = GdsBusyMarker.GetObeyPeriod(GdsEnum.Galileo);

					if (busyMarker?.Age >= obeyPeriod)
					{
						context.AddToken("^IgnoreBusyMarker", false);
						_logger.Debug("Ignore busy announce due BusyMarker.Age={Age} >= ObeyPeriod={ObeyPeriod}", busyMarker.Age, obeyPeriod);
					}

					if (busyMarker == null || busyMarker.Age < obeyPeriod)
					{
						if (busyMarker == null)
						{
							// The first exhausted load creates the marker, so its age later
							// measures how long the record has been reported busy.
							busyMarker = new GdsBusyMarker(GdsEnum.Galileo, _pnr);
							busyMarker.Save(context, false);
							_logger.Debug("Create GdsBusyMarker for {Pnr}", _pnr);
						}
						else
							_logger.Debug("GdsBusyMarker Age={Age}", busyMarker.Age);

						return AnalyzeErrorResult.CallSpecialCommandWithPostpone(
							BfIsCurrentlyInUse, LogLevelEnum.Error, new IgnoreCommand(),
							BfIsCurrentlyInUse, GdsBusyMarker.RepeatInterval(GdsEnum.Galileo),
							obeyPeriod + obeyPeriod);
					}
				}
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}


		public bool HasBusyMarker { get; private set; }
		public string NdcMarker { get; private set; }
		public bool HasSeatDetails { get; private set; }

		/// <summary>
		/// An empty or missing reply gives null. A first line starting with "INVALID " is returned
		/// as the error and leaves both markers at their earlier values. Otherwise the busy phrase
		/// is searched in all lines and the NDC notice only in the first three. Any line starting
		/// with the locator counts as success. An empty locator matches every line.
		/// </summary>
		protected override string OnGetErrorText(TerminalRsp response)
		{
			if (response.TerminalCommandResponse?.Text?.Length > 0)
			{
				if (response.TerminalCommandResponse.Text[0].StartsWith("INVALID ", StringComparison.Ordinal))
					return response.TerminalCommandResponse.Text[ 0 ];
				else
				{
				HasBusyMarker = response.TerminalCommandResponse.Text.Any(x => x.IndexOf(BfIsCurrentlyInUse, StringComparison.Ordinal) >= 0);
				NdcMarker = response.TerminalCommandResponse.Text.Take(3).Any(x => x.IndexOf("PNR CONTAINS NDC AIR SEGMENTS-SERVICE VIA SMARTPOINT NDC AP", StringComparison.Ordinal) >= 0)
						? "PNR CONTAINS NDC AIR SEGMENTS-SERVICE VIA SMARTPOINT NDC AP"
						: null;
				if (response.TerminalCommandResponse.Text.Any(line => line.StartsWith(_pnr ?? "", StringComparison.Ordinal)))
						return null;

					return string.Join("\r\n", response.TerminalCommandResponse.Text);
				}
			}
					
			return null;
		}
			

		/// <summary>
		/// Rebuilds PaxInfos, PersonInfo and HasSeatDetails on each call; null input leaves them
		/// empty and returns false. SegmentStates is not reset, so a failure in ProcessResponse
		/// keeps the earlier array.
		/// </summary>
		public bool AnalyzeResponse(string[] lines)
		{
			PaxInfos = new List<CrypticPaxInfo>();
			PersonInfo = new List<GdsPersonInfo>();
			HasSeatDetails = false;

			if (lines == null)
				return false;

			// Short regex for sub match, not applicable for complete match, need ^ and $ (with multiline parameter)
			string[] suffixes = ["MSTR", "MISS", "MRS", "MR", "MS", "DR"];
			// Each "/firstname..." repetition adds one capture to the firstname, suffix, paxtype
			// and dob groups. Because those groups may match empty, their capture lists stay
			// aligned and names_col indexes all of them. Matching times out after 10 seconds.
			_paxRegex ??= new Regex(@"(?<paxindex>\d\.(?<inf>I/)?\d)(?<lastname>[A-Z ]+)(?:/(?<firstname>[A-Z ]+)\*?(?<suffix>" + string.Join("|", suffixes) + @"|)\*?(?<paxtype>P-\w{2,5}|)(?: DOB ?)?(?<dob>(?:\d\d[A-Z]{3}\d\d)|))+", RegexOptions.Compiled, TimeSpan.FromSeconds(10));

			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i];
				if (string.IsNullOrWhiteSpace(line))
					continue;
				try
				{
					var matc = _paxRegex.Matches(line);
					// A matching line of exactly 64 characters is treated as wrapped. Following
					// lines are appended while they are longer than 2 characters and do not start
					// with a space, and the joined line is matched again.
					if (matc.Count > 0 && line.Length == 64)
					{
						while (i + 1 < lines.Length && lines[i + 1].Length > 2 && lines[i + 1][0] != ' ')
						{
							++i;
							line += lines[i];
						}

						matc = _paxRegex.Matches(line);
					}
					if (matc.Count != 0)
					{
						foreach (Match match in matc)
							if (match.Success)
							{
								var paxindex = match.Groups["paxindex"].Value;
								if (match.Groups["inf"].Success)
								{
									// "2.I/1" becomes "2.1", which splits into "2" and "1".
									paxindex = paxindex.ReplaceAll("I/", "");
								}
								string[] matchParts = paxindex.Split('.');

								// Index "1.1" gives 1 and infant "2.I/1" gives 2.1; each further name on
								// the same line adds 1 to that start, so "1.1SMITH/JOHN/JANE"
								// yields passengers "1" and "2".
								decimal line_pax_beg = decimal.Parse(matchParts[0]);
								// Only an infant whose second part is "1" gets the extra tenth;
								// "2.I/2" stays at 2.
								if (match.Groups["inf"].Success && matchParts.Length == 2 && matchParts[1] == "1")
									line_pax_beg += new decimal(1, 0, 0, false, 1);


								for (int names_col = 0; names_col < match.Groups["firstname"].Captures.Count;
									 ++names_col)
								{
									string paxType = match.Groups["paxtype"].Captures[names_col].Value;
									// A blank type becomes ADT, an infant match always becomes
									// INF, and "P-CHD" is reduced to "CHD".
									if (string.IsNullOrWhiteSpace(paxType))
										paxType = "ADT";

									if (match.Groups["inf"].Success)
									{
										paxType = "INF";
									}

									if (paxType.StartsWith("P-"))
										paxType = paxType.Substring(2);
									string firstNameLine = match.Groups["firstname"].Captures[names_col].Value.Trim();
									string suffix = match.Groups["suffix"].Captures[names_col].Value;
									// The greedy first-name group can absorb a suffix written
									// without a separator, so "JOHNMRS" is split here into "JOHN"
									// and "MRS". The list order checks MRS before MR, and any
									// first name that really ends in one of these letters loses
									// them too.
									if (string.IsNullOrEmpty(suffix))
									{
										foreach (var curSuffix in suffixes)
										{
											if (firstNameLine.EndsWith(curSuffix))
											{
												firstNameLine = firstNameLine.Substring(0, firstNameLine.Length - curSuffix.Length);
												suffix = curSuffix;
												break;
											}

										}
									}

									// The passenger number is the line start plus the column; a
									// start of 2.1 with a second name gives "3.1".
									PaxInfos.Add(new CrypticPaxInfo((line_pax_beg + names_col).ToString(CultureInfo.InvariantCulture),
																	match.Groups["lastname"].Value, firstNameLine, suffix,
																	paxType, null, null));
								}
							}
					}

					else if (line.IndexOf("SSRDOCS", StringComparison.Ordinal) >= 0)
					{
						// DOCS lines are parsed only when the line held no passenger match.
						var info = GdsSession.ParseDocsSsr(line);
						if (info != null)
						{
							PersonInfo.Add(info);
						}
					}

					else if (line.IndexOf("** SEAT DATA EXISTS **", StringComparison.Ordinal) >= 0)
					{
						HasSeatDetails = true;
					}
				}
				catch (Exception ex)
				{
					_logger.Error(ex, "AnalyzeResponse (PaxInfos) on '{Line}'", line);
				}
			}

			try
			{
				// Segment states come from the whole text, separately from the per-line passenger
				// scan.
				SegmentStates = CrypticReadItineraryFunction.ProcessResponse(lines);
			} 
			catch ( Exception ex )
			{
				_logger.Error(ex, "AnalyzeResponse (SegmentStates)");
			}

			return true;
		}

		/// <summary>
		/// Built on first use and shared by every instance.
		/// </summary>
		private static Regex _paxRegex;

		public bool LoadBooking(DataContext context, string sessionToken, string pnr)
		{
			_pnr = pnr;
			_busyMarkerCounter = 0;
			string[] lines;
			do
			{
				if ( _busyMarkerCounter > 0 )
				{
					var delay = TimeSpan.FromSeconds( BusyMarkerRepeatDelaySeconds );
					_logger.Debug("Delay for {Delay} on BusyMarkerCounter {BusyMarkerCounter}", delay, _busyMarkerCounter);
					// Blocks the calling thread for the whole delay.
					Thread.Sleep( delay );
				}
				lines = CallTerminalCommand(context, sessionToken, "*" + pnr);
				if (lines == null)
				{
					// A null result means the command gave no text; the load fails without
					// parsing.
					return false;
				}
			}
			while (RepeatOnBusyMarker(context));
			var mrFunc = new CrypticMrFunction((GalileoSession) _session);
			// Follows the booking display to its full answer before parsing, so passengers on
			// later pages are included.
			lines = mrFunc.LoadFullAnswer(lines, context, sessionToken);

			return AnalyzeResponse(lines);
		}

		/// <summary>
		/// Async form of LoadBooking; the token cancels both the delay and the terminal calls.
		/// </summary>
		public async Task<bool> LoadBookingAsync( DataContext context, string sessionToken, string pnr, CancellationToken ct )
		{
			_pnr = pnr;
			_busyMarkerCounter = 0;
			string[] lines;
			do
			{
				if ( _busyMarkerCounter > 0 )
				{
					var delay = TimeSpan.FromSeconds( BusyMarkerRepeatDelaySeconds );
					_logger.Debug("Delay for {Delay} on BusyMarkerCounter {BusyMarkerCounter}", delay, _busyMarkerCounter);
					await Task.Delay( delay, ct ).ConfigureAwait(false);
				}
				lines = await CallTerminalCommandAsync(context, sessionToken, "*" + pnr, ct).ConfigureAwait(false);
				if (lines == null)
				{
					return false;
				}
			}
			while (await RepeatOnBusyMarkerAsync(context, ct));
			var mrFunc = new CrypticMrFunction((GalileoSession) _session);
			lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
			return AnalyzeResponse(lines);
		}
	}
}
