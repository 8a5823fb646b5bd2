namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// A category of a queue with the number of PNRs in it. A GDS that counts by date range gives
/// the counts in DateRanges; Count is then -1 until the category's own count is known.
/// </summary>
public class GdsQueueCategoryInfoCounter : GdsQueueCategoryInfo
{
    public GdsQueueCategoryInfoCounter()
    {
    }

    public GdsQueueCategoryInfoCounter(int? number, string name, int count)
        : base(number, name)
    {
        Count = count;
    }

    public int Count { get; set; }

    public GdsQueueDateRangeInfoCounter[] DateRanges { get; set; }

    public override string ToString() => $"{base.ToString()}: {Count}";
}
