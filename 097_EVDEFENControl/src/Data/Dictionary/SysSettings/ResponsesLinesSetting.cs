/*
 * Pairs a descriptor with a CenterLinesSysSetting keyed by its id; ResponseSettings.LoadData
 * initializes that setting afterwards.
 */
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class ResponsesLinesSetting(SettingDescriptor descriptor)
{
	public SettingDescriptor Descriptor { get; } = descriptor;
	public CenterLinesSysSetting CenterSysSetting { get; set; } = new() { Key = descriptor.Id };
}
