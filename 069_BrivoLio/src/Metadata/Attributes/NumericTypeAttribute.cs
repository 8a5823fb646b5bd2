namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a numeric property: the number of decimals it keeps and the format it is shown in.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class NumericTypeAttribute : Attribute
{
    public int Precision { get; set; }

    public NumericFormat Format { get; set; }
}
