namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Tells whether a property can be searched by.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SearchableAttribute : Attribute
{
    public SearchableAttribute(bool searchable)
    {
        Searchable = searchable;
    }

    public bool Searchable { get; }
}
