/*
 * Exposes web client options as static properties that read and write named entries through the
 * SettingsBaseT<SysSetting> helpers. Attributes mark them as editable with display names. The
 * class-level attribute ties access to the SystemSettings role.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;

namespace BrivoLio.Settings;

[AuthorizeSetting(ApplicationUserRoleEnum.SystemSettings)]
public class ClientSettings : SettingsBaseT<SysSetting>
{
    [EditableSetting]
    [Display(Name = "Color Scheme")]
    public static ColorSchemeEnum WebClient_ColorScheme
    {
        // Violet is the fallback value; the setter stores the enum name so the getter can parse it
        // back.
        get => GetEnumSetting<ColorSchemeEnum>(nameof(WebClient_ColorScheme), ColorSchemeEnum.Violet);
        set => SetSetting(nameof(WebClient_ColorScheme), value.ToString());
    }

    [EditableSetting]
    [Display(Name = "Attach file maximum size (in Mb)")]
    public static int WebClient_AttachFileMaxSizeMb
    {
        // Default is 10 Mb; the setter stores the number without any range check.
        get => GetIntSetting(nameof(WebClient_AttachFileMaxSizeMb), 10);
        set => SetSetting(nameof(WebClient_AttachFileMaxSizeMb), value);
    }
}
