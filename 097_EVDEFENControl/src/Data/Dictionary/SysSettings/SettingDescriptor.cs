/*
 * Immutable record of one setting: its id, built-in flag, group key, title, optional description
 * and value type.
 */
namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public readonly struct SettingDescriptor(string id, bool builtIn, int groupIndex, string title, string? description=null, Type? settingType = null)
{
	/// <summary>
	/// Upper-cased once here; for example, "SabreBanTicketPccErrors" becomes
	/// "SABREBANTICKETPCCERRORS".
	/// </summary>
	public string Id { get; } = id.ToUpperInvariant();
	public bool BuiltIn { get; } = builtIn;
	public int GroupIndex { get; } = groupIndex;
	public string Title { get; } = title;
	public string? Description { get; } = description;
	public Type? SettingType { get; } = settingType;
}
