/*
 * Derives id lists from a subclass's Descriptors: every id, the built-in ids for upload, and the
 * descriptors of one group. The two id arrays are computed on first request and cached, so
 * Descriptors must already be complete by then.
 */
using System.Collections;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public abstract class SysSettingsDescriptionsBase : ISysSettingsDescriptions
{
	public abstract IReadOnlyDictionary<int, SettingDescriptorGroup> Groups { get; }
	public abstract IEnumerable<SettingDescriptor> Descriptors { get; }
	private string[]? _allIds;
	private string[]? _uploadIds;

	public SettingDescriptor[] GetGroupDescriptors(int groupIndex)
	{
		return Descriptors.Where(x => x.GroupIndex == groupIndex).ToArray();
	}

	public string[] GetAllIds()
	{
		if (_allIds != null) return _allIds;

		_allIds = Descriptors.Select(x => x.Id).ToArray();
		return _allIds;
	}

	public string[] GetUploadIds()
	{
		if (_uploadIds != null) return _uploadIds;

		_uploadIds = Descriptors.Where(x => x.BuiltIn).Select(x => x.Id).ToArray();
		return _uploadIds;
	}
}
