/*
 * Pairs a descriptor with a CenterGdsErrorBanSysSetting whose Key starts as the descriptor's
 * upper-cased id.
 */
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class ResponsesGdsErrorBanSetting(SettingDescriptor descriptor)
{
	public SettingDescriptor Descriptor { get; } = descriptor;
	public CenterGdsErrorBanSysSetting CenterSysSetting { get; set; }= new() { Key = descriptor.Id };
}
