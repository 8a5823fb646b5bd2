namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a property whose values are the members of the given enum.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class EnumTypeAttribute : Attribute
{
    public EnumTypeAttribute(Type enumType)
    {
        EnumType = enumType;
    }

    public Type EnumType { get; }
}
