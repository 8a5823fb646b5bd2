namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// One category of a GDS queue: its number (null when the GDS gives none) and its name.
/// </summary>
public class GdsQueueCategoryInfo
{
    public GdsQueueCategoryInfo()
    {
    }

    public GdsQueueCategoryInfo(int? number, string name)
    {
        Number = number;
        Name = name;
    }

    public int? Number { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// The date ranges (for example "D1") under which the GDS lists this category; empty when it lists
    /// none.
    /// </summary>
    public GdsQueueDateRangeInfo[] DateRanges { get; set; } = [];

    public override string ToString() => Number == null ? Name : $"{Number} {Name}";
}
