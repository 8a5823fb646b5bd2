namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a string property; Length is its maximum length, 0 when it has none.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class StringTypeAttribute : Attribute
{
    public int Length { get; set; }
}
