namespace EVDEFEN.Processor.Attributes;

using BelbeRix;
using I18n;

/// <summary>Signify that any derived class belongs to a specific group of conditions.</summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class ConditionGroupAttribute : Attribute
{
    /// <summary>ID of the group this condition belongs to.</summary>
    public required string Group { get; set; }

    /// <summary>Order in the group this condition belongs to.</summary>
    public int Order { get; set; } = 0;

    /// <summary>Roles allowed to see the group; empty means every user.</summary>
    public ApplicationUserRoleEnum[] Roles { get; set; } = [];

    /// <summary>Localized title of the group, or the group ID when no title is available.</summary>
    public string GroupTitle => "Conditions_GroupTitle_{0}".FormatWith(Group).GetString() ?? Group;
}
