namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// One date range of a queue category as the GDS names it (for example "D1").
/// </summary>
public class GdsQueueDateRangeInfo
{
    public GdsQueueDateRangeInfo()
    {
    }

    public GdsQueueDateRangeInfo(string name)
    {
        Name = name;
    }

    public string Name { get; set; }

    public override string ToString() => Name;
}
