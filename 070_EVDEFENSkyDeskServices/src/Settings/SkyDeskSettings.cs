using System.Collections.Generic;
using BrivoLio.Settings;
using EVDEFEN.SkyDesk.Services.Settings.Data;

namespace EVDEFEN.SkyDesk.Services.Settings;

public class SkyDeskSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Custom actions offered in SkyDesk; a fresh list on every read, empty when not set.
    /// </summary>
    [SysSettingKey("SkyDeskActions")]
    public static List<SkyDeskAction> Actions => GetSetting<List<SkyDeskAction>>("SkyDeskActions") ?? new List<SkyDeskAction>();
}
