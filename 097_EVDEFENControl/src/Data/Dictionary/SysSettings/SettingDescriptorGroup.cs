/*
 * Immutable title and optional description shared by all descriptors with one group key.
 */
namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public readonly struct SettingDescriptorGroup(string title, string? description = null)
{
	public string Title { get; } = title;
	public string? Description { get; } = description;
}
