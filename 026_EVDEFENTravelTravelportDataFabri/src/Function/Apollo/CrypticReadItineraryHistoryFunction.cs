/*
 * Reads a PNR's itinerary history with the Apollo terminal command "*HI" and turns the screen text
 * into ItineraryHistory records. ReadAsync sends the command, extends the first page through
 * CrypticMrFunction and hands the lines to ParseResponseAsync. Parsing buffers segment-change
 * lines until an RCVD line closes them into a record with sign-on, PCC and a time whose missing
 * year is inferred by stepping back from now. Afterwards segment years and times are resolved from
 * the records that added each segment, adjacent records with equal time and sign-in are merged,
 * and the result is stored on the DataContext. Both regexes are shared static instances created
 * lazily under one lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticReadItineraryHistoryFunction : CrypticFunctionBase
{
    #region Constructor

    public CrypticReadItineraryHistoryFunction(UapiSessionBase session) : base("*HI", GdsFunctionTypeEnum.ReadItineraryHistory, session) {}

    protected override string OnGetErrorText(TerminalRsp response) => null;

    #endregion

    #region Functions

    /// <summary>
    /// Returns null when the terminal gives no lines. The pnr argument is not part of the command;
    /// it only labels the returned history.
    /// </summary>
    public async Task<ItineraryHistory> ReadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
    {
        var lines = await CallTerminalCommandAsync(context, sessionToken, "*HI", ct).ConfigureAwait(false);
        if (lines == null || lines.Length == 0)
            return null;
        var mrFunc = new CrypticMrFunction(_session as ApolloSession);
        // The first page is passed to LoadFullAnswerAsync, and its result replaces it, so the
        // parser works on what that call returns rather than on one screen.
        lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
        return await ParseResponseAsync(context, pnr, lines).ConfigureAwait(false);
    }

    #endregion

    #region Props

    /// <summary>
    /// Single lock shared by both regex properties; it is taken only until each regex exists.
    /// </summary>
    private static readonly object _regexLock = new();

    /// <summary>
    /// Volatile so the unlocked first check in the getter sees a fully constructed Regex published
    /// by another thread.
    /// </summary>
    private static volatile Regex _changeRegex;
    private static Regex ChangeRegex
    {
        get
        {
            if (_changeRegex != null)
                return _changeRegex;
            lock (_regexLock)
                if (_changeRegex != null)
                    return _changeRegex;
                else
                {
                    // Matches lines such as "AS UA 123 Y15MAR SFOORD NN/HK1  800A  210P":
                    // two-letter action, carrier, 1–4 digit flight, class letter, ddMMM date,
                    // joined airport codes, old/new status with a count, then times ending in A,
                    // P, N or M.
                    _changeRegex = new Regex(@"(?<op>[A-Z]{2}) (?<carrier>\w\w) *(?<flight>\d{1,4}) (?<class>[A-Z])(?<date>\d\d[A-Z]{3}) (?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) (?<oldstatus>\w\w)/(?<newstatus>\w\w)\d+ +(?<deptime>\d+[APNM]) +(?<arrtime>\d+[APNM])", RegexOptions.Compiled);
                    return _changeRegex;
                }
        }
    }	

    private static volatile Regex _rcvdRegex;
    private static Regex RcvdRegex
    {
        get
        {
            if (_rcvdRegex != null)
                return _rcvdRegex;
            lock (_regexLock)
                if (_rcvdRegex != null)
                    return _rcvdRegex;
                else
                {
                    // Captures the received-from text, city, PCC, supplementary field, duty code,
                    // optional sign-on and a "ddMMMHHmm" stamp followed by Z, for example
                    // "15MAR1432Z".
                    _rcvdRegex = new(@"RCVD-(?<rcvd>[A-Z0-9/]+)(?: NO ID )? +-CR- (?<city>\w{3})/(?<pcc>[A-Z0-9 ]+)/(?<suppl>[A-Z0-9 ]+) (?<duty>\w+) (?<signon>\w+)? +(?<dt>\d\d[A-Z]{3}\d{4})Z", RegexOptions.Compiled);
                    return _rcvdRegex;
                }
        }
    }

    #endregion

    #region Auxiliary functions

    /// <summary>
    /// Records are appended in the order RCVD lines appear, and the year stepping forces each new
    /// record to be no later than all earlier ones, so resList runs from newest to oldest.
    /// </summary>
    public static async Task<ItineraryHistory> ParseResponseAsync(DataContext context, string pnr, string[] lines, DateTime? readToTimeUtc = null)
    {
        if (lines == null || lines.Length == 0) return null;
            var resList = new List<ItineraryHistoryRecord>();
            var changes = new List<SegmentChange>();
            var logger = Log.Logger.ForContext(typeof(CrypticReadItineraryHistoryFunction));
            // Starts at MaxValue so the first record is limited only by maxDate.
            var minDate = DateTime.MaxValue;
            // One minute after now; a parsed record time later than this is pushed back by whole
            // years.
            var maxDate = UnitTestHelpers.UtcNow.AddMinutes(1);

            for (var i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                if (line.StartsWith("RCVD-"))
                {
                    // A 64-character RCVD line is treated as wrapped: the next line is joined to
                    // it when it is shorter than 18 characters or lacks the space at index 2 that
                    // every change line has after its action code, and i++ skips it.
                    if (line.Length == 64 && i + 1 < lines.Length)
                    {
                        var newLine = lines[i + 1];
                        if (newLine.Length < 18 || newLine[2] != ' ')
                        {
                            line += newLine;
                            i++; 
                        }
                    }

                    var m = RcvdRegex.Match(line);
                    if (m.Success)
                    {
                        // The stamp has no year, so parsing takes the current year and the loop
                        // below corrects it.
                        if (DateTime.TryParseExact(m.Groups["dt"].Value, "ddMMMHHmm", CultureInfo.InvariantCulture,
                                DateTimeStyles.None, out var recDate))
                        {
                            // Example, now 10 Jan 2025: "15MAR1432" becomes 15 Mar 2025, later
                            // than maxDate, so 2024; a following "20DEC0900" goes to 2024-12-20,
                            // later than minDate 2024-03-15, so 2023-12-20.
                            while (recDate > maxDate ||
                                   resList.Any(x => x.RecordTimeUtc < recDate) ||
                                   minDate < recDate)
                                recDate = recDate.AddYears(-1);
                            // An RCVD line with no buffered changes adds no record and leaves
                            // minDate unchanged.
                            if (changes.Count > 0)
                            {
                                resList.Add(new ItineraryHistoryRecord(recDate, changes, m.Groups["signon"].Value, m.Groups["pcc"].Value));
                                minDate = recDate;
                            }
                        }
                        else if (m.Groups["dt"].Value.StartsWith("29FEB"))
                        {
                            int currentYear = maxDate.Year;
                            while (!CultureInfo.InvariantCulture.Calendar.IsLeapYear(currentYear))
                                currentYear--;
                            if (DateTime.TryParseExact(currentYear + m.Groups["dt"].Value, "yyyyddMMMHHmm", CultureInfo.InvariantCulture,
                                    DateTimeStyles.None, out recDate))
                            {
                                while (recDate > maxDate ||
                                       resList.Any(x => x.RecordTimeUtc < recDate) ||
                                       minDate < recDate)
                                    recDate = recDate.AddYears(-1);
                                if (changes.Count > 0)
                                {
                                    resList.Add(new ItineraryHistoryRecord(recDate, changes, m.Groups["signon"].Value, m.Groups["pcc"].Value));
                                    minDate = recDate;
                                }
                            }
                            else
                                logger.Fatal("Cannot parse date from RCVD line: {Rcvd}", line);
                        }
                        else
                            logger.Fatal("Cannot parse date from RCVD line: {Rcvd}", line);
                    }
                    else
                        logger.Fatal("Cannot parse RCVD line: {Rcvd}", line);
                    // The buffer is emptied after every RCVD line, parsed or not, so changes never
                    // spill into the next record.
                    changes.Clear();
                    continue;
                }

                var matchChange = ChangeRegex.Match(line);
                // Lines matching neither pattern are skipped without logging.
                if (!matchChange.Success) continue;
                // The segment date also gets the current year here; it is corrected after all
                // records are read.
                if (!DateTime.TryParseExact(matchChange.Groups["date"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                {
                    logger.Fatal("Cannot parse date from line {Line}", line);
                    continue;
                }

                var strTime = matchChange.Groups["deptime"].Value;
                // Three-digit hours such as "800A" are padded to "0800A" to fit "hhmm".
                if (strTime.Length == 4)
                    strTime = "0" + strTime;
                // "1200N" is rewritten so "hhmmt" reads it as 12:00; other N or M endings are not
                // remapped.
                if (strTime == @"1200N")
                    strTime = "1200P";
                // Only TimeOfDay of the result is used; the date part is discarded.
                if (!DateTime.TryParseExact(strTime, @"hhmmt", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var depTime))
                {
                    logger.Fatal("Cannot parse departure time from line {Line}", line);
                    continue;
                }
                strTime = matchChange.Groups["arrtime"].Value;
                if (strTime.Length == 4)
                    strTime = "0" + strTime;
                if (strTime == @"1200N")
                    strTime = "1200P";
                if (!DateTime.TryParseExact(strTime, @"hhmmt", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var arrTime))
                {
                    logger.Fatal("Cannot parse arrival time from line {Line}", line);
                    continue;
                }

                var depDateTime = date.Add(depTime.TimeOfDay);
                var arrDateTime = date.Add(arrTime.TimeOfDay);

                // Holds new then old status, e.g. "HK" + "NN" = "HKNN"; GetChangeType reads its
                // first two characters.
                var newStatus = matchChange.Groups["newstatus"].Value + matchChange.Groups["oldstatus"].Value;
                var changeType = GetChangeType(matchChange.Groups["op"].Value, newStatus);

                var segment = new GdsTinyFlightSegment(matchChange.Groups["dep"].Value, matchChange.Groups["arr"].Value,
                    depDateTime, arrDateTime,
                    matchChange.Groups["carrier"].Value, matchChange.Groups["flight"].Value,
                    matchChange.Groups["class"].Value, newStatus, null);
                await segment.CheckAndFixArrivalTimeAsync(context).ConfigureAwait(false);

                // Segments flagged IsInformational are not added to the pending changes.
                if (segment.IsInformational)
                    continue;

                var change = new SegmentChange(changeType, segment);
                changes.Add(change);
            }

            if (resList.Count > 0)
            {
                var minDateTime = resList.Min(x => x.RecordTimeUtc);
                // Walks from the oldest record (last index) to the newest, so older records are
                // fixed before the changes that refer back to them.
                for (var i = resList.Count - 1; i >= 0; i--)
                {
                    var rec = resList[i];
                    foreach (var change in rec.Changes)
                    {
                        if (change.ChangeType is SegmentChangeEnum.Add or SegmentChangeEnum.Creation)
                        {
                            // Added or created segments are anchored to their own record's time.
                            await change.Segment.FixTimesAsync(context, rec.RecordTimeUtc, 360).ConfigureAwait(false);
                            continue;
                        }

                        // Skip(i) searches this record and all older ones for the change that
                        // added the same segment ignoring year, whose year was already fixed
                        // earlier in this walk.
                        var baseRecord = resList.Skip(i)
                            .FirstOrDefault(r =>
                                r.Changes.Any(c => (c.ChangeType == SegmentChangeEnum.Add ||
                                                    c.ChangeType == SegmentChangeEnum.Creation) &&
                                                   c.Segment.SameWithoutYear(change.Segment)));
                        int? yearOfDeparture = baseRecord?.Changes.FirstOrDefault(c => (c.ChangeType == SegmentChangeEnum.Add ||
                                                                                       c.ChangeType == SegmentChangeEnum.Creation) &&
                                                                                       c.Segment.SameWithoutYear(change.Segment))
                            ?.Segment.DepartureDateTime.Year;
                        // When no record added the segment, the else branch anchors its times to
                        // the oldest record's time.
                        if (yearOfDeparture != null)
                        {
                            change.Segment.FixYear(yearOfDeparture.Value);
                        }
                        else
                            await change.Segment.FixTimesAsync(context, baseRecord?.RecordTimeUtc ?? minDateTime,
                                360).ConfigureAwait(false);
                    }
                }

                // Merges neighbouring records with equal time and sign-in; i-- re-checks the
                // merged record against the next one, so three equal records collapse into one.
                for (var i = 1; i < resList.Count; i++)
                {
                    var prev = resList[i - 1];
                    var rec = resList[i];
                    if (prev.RecordTimeUtc != rec.RecordTimeUtc || prev.SignIn != rec.SignIn)
                        continue;
                    // If the second record touches a segment the first cancelled, they stay
                    // separate and TimeShift is applied to the first instead.
                    if (rec.Changes.Any(cc => prev.Changes.Any(pc => cc.Segment.Same(pc.Segment) &&
                                                                     pc.ChangeType == SegmentChangeEnum.Cancel)))
                    {
                        prev.TimeShift();
                        continue;
                    }
                    var newCombo = new ItineraryHistoryRecord(prev.RecordTimeUtc,
                        prev.Changes.Concat(rec.Changes),
                        prev.SignIn, prev.Pcc);
                    resList.RemoveAt(i);
                    resList.RemoveAt(i - 1);
                    resList.Insert(i - 1, newCombo);
                    i--;
                }

                foreach (var r in resList)
                {
                    r.SortChanges(context);
                }
            }

            // Stored in the context even when no record was found, giving a history with an empty
            // list.
            var his = new ItineraryHistory(pnr, resList);
            ItineraryHistory.SetToContext(context, his);
            return his;
    }

    /// <summary>
    /// XS and HS decide by action alone; otherwise a new status of HX or UN means Cancel and HK
    /// means Confirm, so "AS" with "HKNN" yields Confirm, not Add. An unknown action with another
    /// status throws, which ParseResponseAsync does not catch.
    /// </summary>
    private static SegmentChangeEnum GetChangeType(string action, string status)
    {
        if (action == "XS")
            return SegmentChangeEnum.Delete;
        if (action == "HS")
            return SegmentChangeEnum.Creation;
        if (status is { Length: 4 })
        {
            var ss = status[..2];
            if (ss is "HX" or "UN")
                return SegmentChangeEnum.Cancel;

            if (ss == "HK")
                return SegmentChangeEnum.Confirm;
        }

        return action switch
        {
            "AS" => SegmentChangeEnum.Add,
            "SC" => SegmentChangeEnum.Change,
            _ => throw new NotImplementedException("Not implemented conversion for action '" + action + "'")
        };
    }
    #endregion
}
