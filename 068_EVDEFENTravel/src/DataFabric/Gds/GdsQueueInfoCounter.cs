namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// A queue of an office with the number of PNRs in it. When the GDS gives the count only as
/// text, QueueCounter holds that text.
/// </summary>
public class GdsQueueInfoCounter : GdsQueueInfo
{
    public GdsQueueInfoCounter()
    {
    }

    public GdsQueueInfoCounter(GdsEnum gds, string officeId, int number, string nickname, int count)
        : base(gds, officeId, number, nickname)
    {
        Count = count;
    }

    /// <summary>
    /// The number of PNRs in the queue.
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// The queue and its count as the GDS shows them, when known only as text.
    /// </summary>
    public string QueueCounter { get; set; }

    public override string ToString() => QueueCounter ?? $"{base.ToString()}: {Count}";
}
