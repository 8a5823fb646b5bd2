using System;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Names one placement of a PNR in a GDS queue: the office (PCC), the queue and its optional
/// category, with the optional date range and the date of a delayed placement. Two placements are
/// equal when PNR, office, queue and category are the same.
/// </summary>
public class GdsQueuePlacementId : IEquatable<GdsQueuePlacementId>
{
    public GdsQueuePlacementId()
    {
    }

    public GdsQueuePlacementId(string pnr, string officeId, int? queueNumber, int? categoryNumber,
        string dateRange = null, DateTime? placementDate = null, bool useBookingOptions = false, EVDEFEN.Travel.Processor.Actions.OfficeIdSourceEnum? officeIdSource = null)
    {
        Pnr = pnr;
        OfficeId = officeId;
        QueueNumber = queueNumber;
        CategoryNumber = categoryNumber;
        DateRange = dateRange;
        PlacementDate = placementDate;
        UseBookingOptions = useBookingOptions;
        OfficeIdSource = officeIdSource;
    }

    public string Pnr { get; set; }

    /// <summary>
    /// The office (PCC) that owns the queue.
    /// </summary>
    public string OfficeId { get; set; }

    public int? QueueNumber { get; set; }

    public int? CategoryNumber { get; set; }

    /// <summary>
    /// The GDS date range of the queue (for example "D1"), or null for the whole queue.
    /// </summary>
    public string DateRange { get; set; }

    /// <summary>
    /// When set, the PNR is to be placed on this date rather than at once.
    /// </summary>
    public DateTime? PlacementDate { get; set; }

    /// <summary>
    /// A delayed placement is made with the booking's option elements instead of a queue command.
    /// </summary>
    public bool UseBookingOptions { get; set; }

    public DateTime? BookDate { get; set; }

    /// <summary>
    /// Where the office of this placement was taken from (set manually, or the operational,
    /// ticketing, creating or responsible office of the PNR); null when not known.
    /// </summary>
    public EVDEFEN.Travel.Processor.Actions.OfficeIdSourceEnum? OfficeIdSource { get; set; }

    /// <summary>
    /// Marks an entry of a queue listing that is not a PNR but tells that the GDS returned only
    /// part of the queue, so the listing must be requested again.
    /// </summary>
    public bool IsRepeatRequest { get; set; }

    /// <summary>
    /// The queue, category and date range were read from the GDS listing itself, so they describe the
    /// placement as it stands and need no further check.
    /// </summary>
    public bool TrustedDescription { get; set; }

    /// <summary>
    /// The marker entry of a queue listing that the GDS returned only in part (see IsRepeatRequest).
    /// </summary>
    public static GdsQueuePlacementId RepeatRequest(string officeId, int? queueNumber) =>
        new() { OfficeId = officeId, QueueNumber = queueNumber, IsRepeatRequest = true };

    /// <summary>
    /// The queue itself, without the PNR: office, queue number and category.
    /// </summary>
    public string QueueId => $"{OfficeId}/{QueueNumber}" + (CategoryNumber != null ? $"C{CategoryNumber}" : "");

    public bool Equals(GdsQueuePlacementId other) =>
        other != null && Pnr == other.Pnr && QueueId == other.QueueId;

    public override bool Equals(object obj) => Equals(obj as GdsQueuePlacementId);

    public override int GetHashCode() => HashCode.Combine(Pnr, QueueId);

    public override string ToString() => $"{Pnr} in {QueueId}";
}
