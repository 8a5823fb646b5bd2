/*
 * Exposes setting descriptors, their groups keyed by int index, and arrays of all ids and upload
 * ids.
 */
namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public interface ISysSettingsDescriptions
{
    IReadOnlyDictionary<int, SettingDescriptorGroup> Groups { get; }
    IEnumerable<SettingDescriptor> Descriptors { get; }

    SettingDescriptor[] GetGroupDescriptors(int groupIndex);
    string[] GetAllIds();
    string[] GetUploadIds();
}
