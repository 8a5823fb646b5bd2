using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Represents a single step in the segment evolution timeline, indicating a change from one segment node to one or more target segment nodes at a specific timestamp with a given change type.
/// </summary>
public record EvolutionStep
{
    /// <summary>
    /// The segment node that existed before the change event.
    /// </summary>
    public required GdsTinyFlightSegment FromSegment { get; init; }

    /// <summary>
    /// The segment node(s) that resulted from the change event (empty if segment was deleted).
    /// </summary>
    public required IReadOnlyList<GdsTinyFlightSegment> ToSegments { get; init; } = Array.Empty<GdsTinyFlightSegment>();

    /// <summary>
    /// The timestamp when this change occurred.
    /// </summary>
    public required DateTime Timestamp { get; init; }

    /// <summary>
    /// The change type for this step.
    /// </summary>
    public required SegmentChangeEnum ChangeType { get; init; }

    /// <summary>
    /// True if this step represents a split (one node becomes multiple).
    /// </summary>
    public bool IsSplit { get; init; }

    /// <summary>
    /// Only each node's Segment is kept. The nodes themselves are not stored.
    /// </summary>
    public static EvolutionStep FromNodes(
        SegmentNode fromNode,
        IReadOnlyList<SegmentNode> toNodes,
        DateTime timestamp,
        SegmentChangeEnum changeType,
        bool isSplit)
    {
        ArgumentNullException.ThrowIfNull(fromNode);
        ArgumentNullException.ThrowIfNull(toNodes);

        return new EvolutionStep
        {
            FromSegment = fromNode.Segment,
            ToSegments = toNodes.Select(n => n.Segment).ToList(),
            Timestamp = timestamp,
            ChangeType = changeType,
            IsSplit = isSplit
        };
    }

    public string GetDescription()
    {
        // IsSplit is a flag set by the caller, not derived from the number of ToSegments. It is
        // checked first, so a split is never reported as a deletion or as a time change.
        if (IsSplit)
        {
            var fromRes = $"{FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber} {FromSegment.DepartureCode}{FromSegment.ArrivalCode} {FromSegment.ReservationClassCode} {FromSegment.NewStatus}";
            var toRes = string.Join(" + ", ToSegments.Select(s =>
                $"{s.MarketingCarrierCode}{s.FlightNumber} {s.DepartureCode}{s.ArrivalCode} {s.ReservationClassCode} {s.NewStatus}"));
            return $"Split: {fromRes}→ {toRes}";
        }

        // An empty ToSegments marks a deletion.
        if (!ToSegments.Any())
        {
            return $"Deleted: {FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber} " +
                   $"{FromSegment.DepartureCode}→{FromSegment.ArrivalCode}";
        }

        // In a step that is not a split, only the first target is described and any further
        // targets are ignored.
        var to = ToSegments.First();

        // Time is checked before status, so a step where both changed reports only the time
        // change.
        if (SegmentComparer.SameRoute(FromSegment, to) && SegmentComparer.SameCarrierAndFlight(FromSegment, to))
        {
            if (FromSegment.DepartureDateTime != to.DepartureDateTime)
            {
                // The comparison uses the full DateTime but only HH:mm is shown, so a date-only
                // shift reads like "10:30 → 10:30".
                return $"Time changed: {FromSegment.DepartureDateTime:HH:mm} " +
                       $"→ {to.DepartureDateTime:HH:mm} " +
                       $"({FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber})";
            }
            if (FromSegment.Status != to.Status)
            {
                return $"Status changed: {FromSegment.Status} → {to.Status} " +
                       $"({FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber})";
            }
            return $"Updated: {FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber}";
        }

        if (SegmentComparer.SameRoute(FromSegment, to))
        {
            return $"Flight changed: {FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber} " +
                   $"→ {to.MarketingCarrierCode}{to.FlightNumber} " +
                   $"({FromSegment.DepartureCode}→{FromSegment.ArrivalCode})";
        }

        // Any route difference ends here, whether or not the flight also changed.
        return $"Route changed: {FromSegment.DepartureCode}→{FromSegment.ArrivalCode} " +
               $"→ {to.DepartureCode}→{to.ArrivalCode} " +
               $"({FromSegment.MarketingCarrierCode}{FromSegment.FlightNumber} " +
               $"→ {to.MarketingCarrierCode}{to.FlightNumber})";
    }
}
