using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The flight segments a booking held at one moment of its itinerary history, rebuilt by
/// replaying the history records (oldest first). Used when the booking itself has no flight
/// segments left (all removed) or they are not in a stable state.
/// </summary>
public class HistorySnapshot
{
    /// <summary>
    /// The segments held at that moment.
    /// </summary>
    public SnapshotFlightSegment[] Segments { get; set; }

    /// <summary>
    /// Time of the record that ended this state (the removal for a snapshot before removal); the
    /// time of the last record when the state still holds.
    /// </summary>
    public DateTime ValidUntilUtc { get; set; }

    /// <summary>
    /// The schedule changes the history shows up to the moment of the snapshot.
    /// </summary>
    public GdsScheduleChangeEx[] ScheduleChanges { get; set; }

    /// <summary>
    /// The schedule changes of the snapshot made before the given time.
    /// </summary>
    public GdsScheduleChangeEx[] GetScheduleChangesBeforeDate(DataContext context, DateTime beforeTimeUtc)
    {
        return ScheduleChanges?.Where(x => x.ChangeTimeUtc < beforeTimeUtc).ToArray();
    }

    /// <summary>
    /// The route (start, destination, return point...) that the snapshot segments make; null
    /// without segments.
    /// </summary>
    public Task<RouteDescriptor> GetRouteDescriptorAsync(DataContext context, CancellationToken ct)
    {
        return RouteDescriptor.CalculateAsync(context, Segments?.ToArray<IFlightSegment>(), ct);
    }

    /// <summary>
    /// The segments held just before the last record that removed every flight segment, looking
    /// only at records up to tillUtc when given. Null when no record ever emptied a non-empty
    /// itinerary.
    /// </summary>
    public static HistorySnapshot GetSnapshotBeforeLastRemove(DataContext context, ItineraryHistory history, DateTime? tillUtc = null)
    {
        if (history?.Records == null) return null;
        HistorySnapshot result = null;
        var current = new List<GdsTinyFlightSegment>();
        foreach (var record in history.Records.OrderBy(x => x.RecordTimeUtc))
        {
            if (tillUtc.HasValue && record.RecordTimeUtc > tillUtc.Value) break;
            var before = current.ToArray();
            current = Apply(current, record);
            if (before.Length > 0 && current.Count == 0)
                result = Create(context, history, before, record.RecordTimeUtc);
        }
        return result;
    }

    /// <summary>
    /// The last state in which the booking held flight segments and every one of them was
    /// confirmed (HK, KK, HS, RR). Null when there was no such state.
    /// </summary>
    public static HistorySnapshot GetLastStableSnapshot(DataContext context, ItineraryHistory history)
    {
        if (history?.Records == null) return null;
        GdsTinyFlightSegment[] stable = null;
        DateTime stableUntil = default;
        var current = new List<GdsTinyFlightSegment>();
        foreach (var record in history.Records.OrderBy(x => x.RecordTimeUtc))
        {
            // A stable state lasts until the record that changes it.
            if (stable != null && stableUntil == default)
                stableUntil = record.RecordTimeUtc;
            current = Apply(current, record);
            if (current.Count > 0 && current.All(x => ItineraryHistory.IsHkStatus(x.Status)))
            {
                stable = current.ToArray();
                stableUntil = default;
            }
        }
        if (stable == null) return null;
        return Create(context, history, stable, stableUntil == default ? history.Records.Max(x => x.RecordTimeUtc) : stableUntil);
    }

    private static HistorySnapshot Create(DataContext context, ItineraryHistory history, IEnumerable<GdsTinyFlightSegment> segments, DateTime validUntilUtc)
    {
        return new HistorySnapshot
        {
            ScheduleChanges = history.GetScheduleChanges(context, validUntilUtc, out _),
            Segments = segments.Select(x => x as SnapshotFlightSegment ?? new SnapshotFlightSegment(x))
                .OrderBy(x => x.DepartureDateTime).ToArray(),
            ValidUntilUtc = validUntilUtc
        };
    }

    /// <summary>
    /// The segments after the record: deleted and cancelled ones leave, the others are added or
    /// replace the same flight (a changed segment replaces its flight on any date).
    /// </summary>
    private static List<GdsTinyFlightSegment> Apply(List<GdsTinyFlightSegment> current, ItineraryHistoryRecord record)
    {
        var result = current.ToList();
        foreach (var change in record.Changes ?? Array.Empty<SegmentChange>())
        {
            var segment = change.Segment;
            if (segment == null) continue;
            var sameDay = result.FindIndex(x => SameFlight(x, segment) && x.DepartureDateTime.Date == segment.DepartureDateTime.Date);
            switch (change.ChangeType)
            {
                case SegmentChangeEnum.Deleted:
                case SegmentChangeEnum.Cancelled:
                    if (sameDay < 0) sameDay = result.FindIndex(x => SameFlight(x, segment));
                    if (sameDay >= 0) result.RemoveAt(sameDay);
                    break;
                case SegmentChangeEnum.Changed:
                    var any = sameDay >= 0 ? sameDay : result.FindIndex(x => SameFlight(x, segment));
                    if (any >= 0) result[any] = segment;
                    else result.Add(segment);
                    break;
                default:
                    if (sameDay >= 0) result[sameDay] = segment;
                    else result.Add(segment);
                    break;
            }
        }
        return result;
    }

    private static bool SameFlight(GdsTinyFlightSegment a, GdsTinyFlightSegment b)
    {
        return a.DepartureCode == b.DepartureCode && a.ArrivalCode == b.ArrivalCode &&
               string.Equals(a.MarketingCarrierCode, b.MarketingCarrierCode, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(a.FlightNumber?.TrimStart('0'), b.FlightNumber?.TrimStart('0'), StringComparison.OrdinalIgnoreCase);
    }
}
