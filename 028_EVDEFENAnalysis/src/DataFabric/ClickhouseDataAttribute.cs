namespace EVDEFEN.Analysis.DataFabric;

/// <summary>
/// Marks a property that is filled from a ClickHouse column. The column is Name when given,
/// otherwise the property name (the readers lower-case it).
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ClickhouseDataAttribute : Attribute
{
    public ClickhouseDataAttribute()
    {
    }

    public ClickhouseDataAttribute(string name)
    {
        this.Name = name;
    }

    public string Name { get; set; }
}
