namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks the property of a query object that holds the selected items.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SelectableAttribute : Attribute
{
}
