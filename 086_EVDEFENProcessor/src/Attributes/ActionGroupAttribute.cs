namespace EVDEFEN.Processor.Attributes;

using BelbeRix;
using I18n;

/// <summary>Signify that any derived class belongs to a specific group of actions.</summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class ActionGroupAttribute : Attribute
{
    /// <summary>ID of the group this action belongs to.</summary>
    public required string Group { get; set; }

    /// <summary>Order in the group this action belongs to.</summary>
    public int Order { get; set; } = 0;

    /// <summary>Localized title of the group, or the group ID when no title is available.</summary>
    public string GroupTitle => "Actions_GroupTitle_{0}".FormatWith(Group).GetString() ?? Group;

}
