namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a date/time property: which time it holds and the format it is shown in.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class DateTimeTypeAttribute : Attribute
{
    public DateTypeKind Kind { get; set; }

    public DateTimeFormat Format { get; set; }
}
