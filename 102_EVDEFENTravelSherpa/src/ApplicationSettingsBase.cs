using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Application settings the Sherpa tables read; each value is stored as a system setting under the
/// property name.
/// </summary>
public class ApplicationSettingsBase : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Width of the logo in system e-mails (an HTML width, such as "150"); empty when not set.
    /// </summary>
    public static string EmailLogoWidth
    {
        get => GetStringSetting(nameof(EmailLogoWidth), "") ?? "";
        set => SetSetting(nameof(EmailLogoWidth), string.IsNullOrWhiteSpace(value) ? null : value, null);
    }
}
