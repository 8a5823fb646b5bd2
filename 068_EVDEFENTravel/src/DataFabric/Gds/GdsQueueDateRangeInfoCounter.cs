namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// A date range of a queue category (the GDS's name for it) with the number of PNRs in it.
/// </summary>
public class GdsQueueDateRangeInfoCounter
{
    public GdsQueueDateRangeInfoCounter()
    {
    }

    public GdsQueueDateRangeInfoCounter(string name, int count)
    {
        Name = name;
        Count = count;
    }

    public string Name { get; set; }

    public int Count { get; set; }

    public override string ToString() => $"{Name}: {Count}";
}
