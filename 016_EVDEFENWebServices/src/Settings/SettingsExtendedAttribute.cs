using System;

namespace EVDEFEN.Web.Services.Settings;

/// <summary>
/// Extended settings information; SettingsCategory names the settings page's categories that
/// the page places by their key (SettingsService.EmailCategoryKey, EmailBrandingCategoryKey).
/// </summary>
public class SettingsExtendedAttribute : Attribute
{
    public enum SettingsCategory
    {
        Email,
        EmailBranding
    }
}
