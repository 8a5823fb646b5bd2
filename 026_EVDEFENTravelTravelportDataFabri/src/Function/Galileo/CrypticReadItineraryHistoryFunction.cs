using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.UapiWrapper;
using webservices.travelport;
using System.Text.RegularExpressions;
using System.Threading;
using System.Globalization;
using BelbeRix;
#if NETCOREAPP
using EVDEFEN.Guard.Runtime;
#else
using EVDEFEN.Guard;
#endif

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticReadItineraryHistoryFunction : CrypticFunctionBase
{
	public CrypticReadItineraryHistoryFunction(UapiSessionBase session)
		: base("*HI", GdsFunctionTypeEnum.ReadItineraryHistory, session, true)
	{
	}

	protected override string? OnGetErrorText(TerminalRsp? response)
	{
		if (response?.TerminalCommandResponse?.Text?.Length > 0)
		{
			if (response.TerminalCommandResponse.Text.All(x => !x.Contains("ITINERARY HISTORY", StringComparison.Ordinal)))
				return String.Join("\n", response.TerminalCommandResponse.Text);
		}
		return null;
	}

	private static readonly Object _regexLock = new Object();

	public async Task<ItineraryHistory?> ReadAsync(DataContext context, string sessionToken, string pnr, long? pnrVersion, CancellationToken ct)
	{
		String[]? lines = await CallTerminalCommandAsync(context, sessionToken, "*HI", ct).ConfigureAwait(false);
		if (lines == null || lines.Length == 0)
			return null;

		// We need to read history - it must be active
		//
		CrypticMrFunction mrFunc = new CrypticMrFunction((GalileoSession)this._session);
		lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);

		return await ParseResponseAsync(context, pnr, lines, pnrVersion).ConfigureAwait(false);
	}

	private static volatile Regex? _changeRegex;
	private static volatile Regex? _crdtRegex;

	private static Regex ChangeRegex
	{
		get
		{
			if (_changeRegex != null)
				return _changeRegex;
			lock (_regexLock)
			{
				if (_changeRegex != null)
					return _changeRegex;

				// XS - no timestamp
				_changeRegex = new Regex("(?<op>[A-Z]{2}) (?<carrier>\\w\\w) *(?<flight>\\d{1,4}) (?<class>[A-Z]) (?<date>\\d\\d[A-Z]{3}) (?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) (?<oldstatus>..)/(?<newstatus>\\w\\w)\\d+ +(?<deptime>\\d+) +(?<arrtime>\\d+)", RegexOptions.Compiled);

				return _changeRegex;
			}
		}
	}

	private static Regex CrdtRegex
	{
		get
		{
			if (_crdtRegex != null)
				return _crdtRegex;
			lock (_regexLock)
			{
				if (_crdtRegex != null)
					return _crdtRegex;
				// PNR created line
				// Important: system is 2-symbols wide
				_crdtRegex = new Regex("CRDT- (?<city>[A-Z]{3})/(?<pcc>[^/]+)/(?<sys>..) (?<duty>..) (?<user>..) +(?<timez>\\d{4})Z/(?<date>\\d\\d[A-Z]{3})", RegexOptions.Compiled);
				return _crdtRegex;
			}
		}
	}

	public static async Task<ItineraryHistory?> ParseResponseAsync(DataContext context, String pnr, String[] lines, long? pnrVersion = null)
	{
		if (lines == null || lines.Length == 0)
			return null;

		List<ItineraryHistoryRecord> records = new List<ItineraryHistoryRecord>();
		List<SegmentChange> changes = new List<SegmentChange>();

		ILogger logger = Log.Logger.ForContext(typeof(CrypticReadItineraryHistoryFunction));

		// Finding base date: earliest PNR creation date
		//
		DateTime recordTimeUtc = UnitTestHelpers.UtcNow;
		foreach (String line in lines!)
		{
			// CRDT- PNR create time
			// RCVD- Last change timestamp
			//
			if (!line.StartsWith("CRDT-"))
				continue;

			Match m = CrdtRegex.Match(line);
			if (!m.Success)
			{
				logger.Fatal("Cannot parse RCVD line: {Rcvd}", line);
				continue;
			}

			string dtStr = m.Groups["date"].Value + m.Groups["timez"].Value;
			if (!DateTime.TryParseExact(dtStr, "ddMMMHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
			{
				logger.Fatal("Cannot parse date from RCVD line: {Rcvd}", line);
				continue;
			}

			// Converting to present/future
			while (dt > recordTimeUtc)
				dt = dt.AddYears(-1);

			// We take the earliest date as a base
			//
			if (recordTimeUtc > dt)
				recordTimeUtc = dt;
		}

		// Now processing changes
		//
		DateTime historyTimeUtc = UnitTestHelpers.UtcNow;
		string? changeLocation = null;
		for(int i = 0; i < lines.Length; i++)
		{
			string line = lines[i];
			if (line.StartsWith("RCVD-"))
			{
				changeLocation = line.Substring(5).Trim();
				continue;
			}

			if (line.StartsWith("CRDT-"))
			{
				Match m = CrdtRegex.Match(line);
				if (!m.Success)
				{
					logger.Fatal("Cannot parse RCVD line: {Rcvd}", line);
				}
				else
				{
					string dateStr = m.Groups["date"].Value + m.Groups["timez"].Value;
					if (!DateTime.TryParseExact(dateStr, "ddMMMHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
					{
						logger.Fatal("Cannot parse date from RCVD line: {Rcvd}", line);
					}
					else
					{
						// Converting to present/future
						while (dateTime > historyTimeUtc)
							dateTime = dateTime.AddYears(-1);

						// Moving date backwards, so this is us who's going backwards in the past
						//
						historyTimeUtc = dateTime;

						// We have PNR create record - creating new record.
						if (changes.Count > 0)
							records.Add(new ItineraryHistoryRecord(dateTime, changes, changeLocation, m.Groups["pcc"].Value));
					}
				}

				changeLocation = null;
				changes.Clear();
				continue;
			}

			Match cm = ChangeRegex.Match(line);
			if (!cm.Success)
				continue;

			// Getting proper dates
			DateTime? depDt = TravelportDataHelper.GetDate(cm.Groups["date"].Value, cm.Groups["deptime"].Value, recordTimeUtc);
			if (!depDt.HasValue)
			{
				logger.Fatal("Cannot parse departure time from line {Line}", line);
				continue;
			}
			DateTime? arrDt = TravelportDataHelper.GetDate(cm.Groups["date"].Value, cm.Groups["arrtime"].Value, recordTimeUtc);
			if (!arrDt.HasValue)
			{
				logger.Fatal("Cannot parse arrival time from line {Line}", line);
				continue;
			}

			// Creating segment
			string newStatus = CorrectStatus(cm.Groups["newstatus"].Value);
			string oldStatus = CorrectStatus(cm.Groups["oldstatus"].Value);

			String seatStatus = newStatus + oldStatus;
			SegmentChangeEnum changeType = GetChangeType(cm.Groups["op"].Value, seatStatus);


			GdsTinyFlightSegment s = new GdsTinyFlightSegment(
					cm.Groups["dep"].Value,
					cm.Groups["arr"].Value,
					depDt.Value,
					arrDt.Value,
					cm.Groups["carrier"].Value,
					cm.Groups["flight"].Value,
					cm.Groups["class"].Value,
					seatStatus, null
			);
			await s.CheckAndFixArrivalTimeAsync(context)!.ConfigureAwait(false);
			if (!s.IsInformational)
			{
				SegmentChange change = new SegmentChange(changeType, s);
				changes.Add(change);
			}
		}

		// Last PNR records - not added because there are no changes
		//
		if (records.Count == 0)
		{
			// No actual changes - just PNR create time
			return new ItineraryHistory(pnr, records, pnrVersion);
		}

		DateTime minUtc = records.Min(x => x.RecordTimeUtc);

		// Now we need to fix excessive years in segments
		//
		for (int i = records.Count - 1; i >= 0; i--)
		{
			ItineraryHistoryRecord rec = records[i];

			foreach (SegmentChange change in rec.Changes)
			{
				// If it's initial add for departing segment - we don't need any upward update of years since the segment occurred in the past
				//
				if (change.ChangeType == SegmentChangeEnum.Add || change.ChangeType == SegmentChangeEnum.Initial)
				{
					await change.Segment.FixTimesAsync(context, rec.RecordTimeUtc, 360)!.ConfigureAwait(false);
					continue;
				}

				// Looking for a dame segment in the past actions
				//
				var foundRec = records.Skip(i).FirstOrDefault(r => r.Changes.Any(c => (c.ChangeType == SegmentChangeEnum.Add || c.ChangeType == SegmentChangeEnum.Initial) && c.Segment.SameWithoutYear(change.Segment)));
				int? fixYear = foundRec?.Changes.FirstOrDefault(c => (c.ChangeType == SegmentChangeEnum.Add || c.ChangeType == SegmentChangeEnum.Initial) && c.Segment.SameWithoutYear(change.Segment))?.Segment.DepartureDateTime.Year;

				// Found the older record - setting year from it and we are done
				//
				if (fixYear.HasValue)
				{
					change.Segment.FixYear(fixYear.Value);
					continue;
				}

				// Otherwise using date of the found record (null or next older) or even older ones
				//
				await change.Segment.FixTimesAsync(context, foundRec?.RecordTimeUtc ?? minUtc, 360)!.ConfigureAwait(false);
			}
		}

		// Removing equal timestamps
		//
		for (var i = records.Count - 1; i > 0; i--)
		{
			ItineraryHistoryRecord older = records[i - 1];
			ItineraryHistoryRecord newer = records[i];

			if (older.RecordTimeUtc.RoundToMinutes() != newer.RecordTimeUtc.RoundToMinutes())
				continue;

			older.SetRecordTimeUtc(newer.RecordTimeUtc.AddSeconds(1));
		}

		ItineraryHistory res = new ItineraryHistory(pnr, records, pnrVersion);
		return res;
	}

	private static string? CorrectStatus(string? value)
	{
		if (String.IsNullOrWhiteSpace(value))
			return value;
		return value switch
		{
			"HA" => "PN",
			"HS" => "HK",
			"HW" => "HL",
			_ => value
		};
	}

	private static SegmentChangeEnum GetChangeType(string action, string status)
	{
		// Performing translation actions according to the status transitions
		//
		if (action == "XS")
			return SegmentChangeEnum.Cancel;
		if (action == "HS")
			return SegmentChangeEnum.Initial;
		if (status == "HKTK")
			return SegmentChangeEnum.ScheduleChange;
		if (status == "HKSC")
			return SegmentChangeEnum.ScheduleChange;
		if (status?.Length == 4)
		{
			string from = status.Substring(0, 2);
			if (from == "HX" || from == "UN")
				return SegmentChangeEnum.AirlineCancel;
			if (action == "SC" && from == "XK")
				return SegmentChangeEnum.Cancel;
		}

		return action switch
		{
			"AS" => SegmentChangeEnum.Add,
			"SC" => SegmentChangeEnum.Change,
			"XS" => SegmentChangeEnum.Cancel,
			_ => throw new NotImplementedException("Not implemented conversion for action '" + action + "'"),
		};
	}
}
