using System;

namespace EVDEFEN.Annotations.EnumComments;

/// <summary>
/// Describes a member of a structure (an action's settings property, an enum value) for
/// documentation: the name it is shown under and what it means.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class StructureInformationAttribute : Attribute
{
    public string Name { get; set; }

    public string Description { get; set; }
}
