namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a property that holds the id of an entity of the given type.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class EntityTypeAttribute : Attribute
{
    public EntityTypeAttribute(Type entityType)
    {
        EntityType = entityType;
    }

    public Type EntityType { get; }
}
