namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// The caption a property is shown under.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class DisplayAttribute : Attribute
{
    public DisplayAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
