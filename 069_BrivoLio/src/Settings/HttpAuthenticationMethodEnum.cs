namespace BrivoLio.Settings;

/// <summary>
/// Specifies the authentication method for an HTTP notification connection.
/// </summary>
[SettingAllowedValues()]
public enum HttpAuthenticationMethodEnum
{
    /// <summary>
    /// Unlike the neighbouring enums, these attributes set no ResourceType, so each Name is used as
    /// given and not looked up in DisplayResources.
    /// </summary>
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_ANNONYMOUS))]
    Anonymous,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_BASIC))]
    Basic,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_BEARER_TOKEN))]
    BearerToken
}
