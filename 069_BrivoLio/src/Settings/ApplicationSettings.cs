using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;

namespace BrivoLio.Settings;

/// <summary>
/// Settings of the application's own mails.
/// </summary>
[AuthorizeSetting(ApplicationUserRoleEnum.SystemSettings)]
public class ApplicationSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// The template category that holds the system's mail templates (the PIN code message, for
    /// one); templates are found by name within it.
    /// </summary>
    [EditableSetting]
    [Display(Name = "System templates category")]
    public static int SystemTemplatesCategoryId
    {
        get => GetIntSetting(nameof(SystemTemplatesCategoryId), 0);
        set => SetSetting(nameof(SystemTemplatesCategoryId), value);
    }
}
