/*
 * Pairs a descriptor with a CenterGdsErrorPostponeSysSetting whose Key starts as the descriptor's
 * upper-cased id.
 */
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class ResponsesGdsErrorPostponeSetting(SettingDescriptor descriptor)
{
	public SettingDescriptor Descriptor { get; } = descriptor;
	public CenterGdsErrorPostponeSysSetting CenterSysSetting { get; set; }= new() { Key = descriptor.Id };
}
