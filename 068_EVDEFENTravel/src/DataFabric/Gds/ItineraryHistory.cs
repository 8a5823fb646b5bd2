using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The history of a booking's itinerary as the booking system gives it: the records (who changed
/// what and when), oldest first. The last history read for a PNR is kept in the data context, so
/// one processing run reads it from the booking system once.
/// </summary>
public class ItineraryHistory
{
    private const string ContextKeyPrefix = "ItineraryHistory:";

    /// <summary>
    /// Statuses of a confirmed (holding) segment.
    /// </summary>
    private static readonly string[] HkStatuses = ["HK", "KK", "HS", "RR"];

    public ItineraryHistory(string pnr, IEnumerable<ItineraryHistoryRecord> records, long? pnrVersion = null)
    {
        Pnr = pnr;
        Records = records?.Where(x => x != null).ToArray() ?? Array.Empty<ItineraryHistoryRecord>();
        PnrVersion = pnrVersion;
    }

    public string Pnr { get; }

    /// <summary>
    /// The version of the PNR the history was read at; null when the booking system has none.
    /// </summary>
    public long? PnrVersion { get; }

    /// <summary>
    /// The records, oldest first.
    /// </summary>
    public ItineraryHistoryRecord[] Records { get; }

    /// <summary>
    /// Time of the first record (the creation of the booking); null for an empty history.
    /// </summary>
    public DateTime? FirstRecordTimeUtc => Records.Length == 0 ? null : Records[0].RecordTimeUtc;

    /// <summary>
    /// Office of the first record (the office that created the booking); null for an empty
    /// history or an unknown office.
    /// </summary>
    public string FirstRecordPcc => Records.Length == 0 || string.IsNullOrWhiteSpace(Records[0].Pcc) ? null : Records[0].Pcc;

    /// <summary>
    /// Records that change at least one segment.
    /// </summary>
    public ItineraryHistoryRecord[] RecordsWithRealChanges =>
        Records.Where(r => r.Changes?.Any(c => c.ChangeType != SegmentChangeEnum.Original) == true).ToArray();

    /// <summary>
    /// Records that hold at least one segment, newest first.
    /// </summary>
    public ItineraryHistoryRecord[] RealSegmentsRecords =>
        Records.Where(r => r.Changes?.Any(c => c.Segment != null) == true)
            .OrderByDescending(r => r.RecordTimeUtc).ToArray();

    /// <summary>
    /// A history without records.
    /// </summary>
    public static ItineraryHistory EmptyHistory(string pnr)
    {
        return new ItineraryHistory(pnr, Array.Empty<ItineraryHistoryRecord>());
    }

    /// <summary>
    /// A new history with the record added in time order; this history is not changed.
    /// </summary>
    public ItineraryHistory AddRecord(ItineraryHistoryRecord record)
    {
        if (record == null) return this;
        return new ItineraryHistory(Pnr, Records.Append(record).OrderBy(x => x.RecordTimeUtc), PnrVersion);
    }

    /// <summary>
    /// True for the status of a confirmed segment (HK, KK, HS, RR).
    /// </summary>
    public static bool IsHkStatus(string status)
    {
        return !string.IsNullOrWhiteSpace(status) && HkStatuses.Contains(status.Trim().ToUpperInvariant());
    }

    /// <summary>
    /// The segments that leave (in UTC) within the gap from the given time.
    /// </summary>
    public static List<GdsTinyFlightSegment> GdsCloseDateSegments(DataContext context, IEnumerable<GdsTinyFlightSegment> segments, DateTime fromUtc, TimeSpan gap)
    {
        var toUtc = fromUtc + gap;
        return segments?.Where(x =>
        {
            var dep = x.GetDepartureDateTimeUtcAsync(context).GetAwaiter().GetResult();
            return dep >= fromUtc && dep < toUtc;
        }).ToList() ?? new List<GdsTinyFlightSegment>();
    }

    /// <summary>
    /// Finds in the history the segment a booking segment came from that was booked with the
    /// given carrier and flight number (for example, the one a ticket coupon was issued for
    /// before a schedule change). The history is walked back from the newest record: the booking
    /// segment is found first (same route, carrier, flight and date), then the latest earlier
    /// segment with the wanted flight that shares its departure or arrival. Null when there is
    /// none.
    /// </summary>
    public GdsTinyFlightSegment FindHistoryFlightSegment(string departureCode, string arrivalCode, string carrierCode, string flightNumber,
        DateTime departureDateTime, string status, string wantedCarrierCode, string wantedFlightNumber)
    {
        var segments = Records
            .OrderByDescending(r => r.RecordTimeUtc)
            .SelectMany(r => r.Changes ?? Array.Empty<SegmentChange>())
            .Select(c => c.Segment)
            .Where(s => s != null)
            .ToArray();

        int start = Array.FindIndex(segments, s =>
            s.DepartureCode == departureCode && s.ArrivalCode == arrivalCode &&
            s.MarketingCarrierCode == carrierCode && SameFlightNumber(s.FlightNumber, flightNumber) &&
            s.DepartureDateTime.Date == departureDateTime.Date);
        if (start < 0) return null;

        var current = segments[start];
        if (current.MarketingCarrierCode == wantedCarrierCode && SameFlightNumber(current.FlightNumber, wantedFlightNumber))
            return current;

        return segments.Skip(start + 1).FirstOrDefault(s =>
            s.MarketingCarrierCode == wantedCarrierCode && SameFlightNumber(s.FlightNumber, wantedFlightNumber) &&
            (s.DepartureCode == departureCode || s.ArrivalCode == arrivalCode));
    }

    /// <summary>
    /// Flight numbers match without their leading zeros, so "0123" is "123".
    /// </summary>
    private static bool SameFlightNumber(string a, string b)
    {
        return string.Equals(a?.TrimStart('0'), b?.TrimStart('0'), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// New statuses by which the airline marks a flight of the booking as no longer operated as
    /// booked (unable, was confirmed, cancelled by the carrier, ...).
    /// </summary>
    private static readonly string[] ScheduleChangeOldStatuses = ["UN", "UC", "NO", "WK", "HX", "XX"];

    /// <summary>
    /// New statuses by which the airline offers or confirms the replacement flights of a schedule
    /// change.
    /// </summary>
    private static readonly string[] ScheduleChangeNewStatuses = ["TK", "TL", "SC", "KK", "KL"];

    /// <summary>
    /// The schedule changes the history shows, oldest first, looking at records up to
    /// beforeTimeUtc (all when null). A record is a schedule change when one of its segments
    /// gets a status of an airline change: the segments it withdraws (UN, WK, HX...) are the old
    /// segments, the others of the record (TK, KK... replacements) the new ones. A change is
    /// resolved at the first later record after which every segment held is confirmed (HK...),
    /// or that withdraws its new segments. lastSegments gives the segments held after the last
    /// record looked at.
    /// </summary>
    public GdsScheduleChangeEx[] GetScheduleChanges(DataContext context, DateTime? beforeTimeUtc, out GdsTinyFlightSegment[] lastSegments)
    {
        var result = new List<GdsScheduleChangeEx>();
        var held = new List<GdsTinyFlightSegment>();
        foreach (var record in Records.OrderBy(x => x.RecordTimeUtc))
        {
            if (beforeTimeUtc.HasValue && record.RecordTimeUtc > beforeTimeUtc.Value) break;
            var segments = (record.Changes ?? Array.Empty<SegmentChange>()).Where(c => c.Segment != null).ToArray();
            // Earlier changes are resolved by this record when all held segments end confirmed.
            foreach (var change in segments)
            {
                var seg = change.Segment;
                held.RemoveAll(x => SameFlight(x, seg));
                if (change.ChangeType != SegmentChangeEnum.Deleted && change.ChangeType != SegmentChangeEnum.Cancelled)
                    held.Add(seg);
            }
            var isChange = segments.Any(c => ScheduleChangeOldStatuses.Contains(c.Segment.NewStatus) || ScheduleChangeNewStatuses.Contains(c.Segment.NewStatus));
            foreach (var open in result.Where(x => x.Resolved == null))
            {
                var withdrawn = open.NewSegments.Length > 0 && open.NewSegments.All(n => segments.Any(c =>
                    SameFlight(c.Segment, n) && (c.ChangeType == SegmentChangeEnum.Deleted || c.ChangeType == SegmentChangeEnum.Cancelled)));
                if (!isChange && (withdrawn || held.Count > 0 && held.All(x => IsHkStatus(x.NewStatus))))
                    open.Resolved = record.RecordTimeUtc;
            }
            if (!isChange) continue;
            var oldSegments = segments.Where(c => ScheduleChangeOldStatuses.Contains(c.Segment.NewStatus)).Select(c => c.Segment).ToArray();
            var newSegments = segments.Where(c => !ScheduleChangeOldStatuses.Contains(c.Segment.NewStatus) &&
                c.ChangeType != SegmentChangeEnum.Deleted && c.ChangeType != SegmentChangeEnum.Cancelled).Select(c => c.Segment).ToArray();
            result.Add(new GdsScheduleChangeEx(context, record.RecordTimeUtc, oldSegments, newSegments));
        }
        lastSegments = held.ToArray();
        return result.ToArray();
    }

    private static bool SameFlight(GdsTinyFlightSegment a, GdsTinyFlightSegment b)
    {
        return a.DepartureCode == b.DepartureCode && a.ArrivalCode == b.ArrivalCode &&
               string.Equals(a.MarketingCarrierCode, b.MarketingCarrierCode, StringComparison.OrdinalIgnoreCase) &&
               SameFlightNumber(a.FlightNumber, b.FlightNumber) && a.DepartureDateTime.Date == b.DepartureDateTime.Date;
    }

    /// <summary>
    /// The history of the PNR kept in the context; null when none was read in this context.
    /// </summary>
    public static ItineraryHistory GetFromContext(DataContext context, string pnr)
    {
        if (context == null || string.IsNullOrWhiteSpace(pnr)) return null;
        return context.GetObject<ItineraryHistory>(ContextKeyPrefix + pnr, true);
    }

    /// <summary>
    /// Keeps the history in the context under its PNR; a null history does nothing.
    /// </summary>
    public static void SetToContext(DataContext context, ItineraryHistory history)
    {
        if (context == null || history == null || string.IsNullOrWhiteSpace(history.Pnr)) return;
        context[ContextKeyPrefix + history.Pnr] = history;
    }

    /// <summary>
    /// Drops every history kept in the context.
    /// </summary>
    public static void ClearFromContext(DataContext context)
    {
        context?.RemoveByPrefix(ContextKeyPrefix);
    }

    /// <summary>
    /// The segments the booking held before its first schedule change; the segments it holds now
    /// when the history shows no schedule change.
    /// </summary>
    public GdsTinyFlightSegment[] GetOriginalSegments(DataContext context)
    {
        var changes = GetScheduleChanges(context, null, out var current);
        if (changes.Length == 0) return current;
        GetScheduleChanges(context, changes[0].ChangeTimeUtc.AddTicks(-1), out var before);
        return before;
    }

    /// <summary>
    /// The segments the booking held before its last schedule change; the segments it holds now
    /// when the history shows no schedule change. With a snapshot (the booking's segments before
    /// they were all removed), only records before the end of the snapshot are looked at.
    /// </summary>
    public GdsTinyFlightSegment[] GetBeforeScheduleChangesSegments(DataContext context, HistorySnapshot snapshot)
    {
        DateTime? tillUtc = snapshot == null ? null : snapshot.ValidUntilUtc.AddTicks(-1);
        var changes = GetScheduleChanges(context, tillUtc, out var current);
        if (changes.Length == 0) return current;
        GetScheduleChanges(context, changes[^1].ChangeTimeUtc.AddTicks(-1), out var before);
        return before;
    }
}
