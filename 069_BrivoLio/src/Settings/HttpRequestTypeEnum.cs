namespace BrivoLio.Settings;

/// <summary>
/// Specifies the HTTP method used for a notification request.
/// </summary>
[SettingAllowedValues()]
public enum HttpRequestTypeEnum
{
    /// <summary>
    /// The members are numbered 0 to 2 by declaration order, so Post is the default value.
    /// </summary>
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_POST), ResourceType = typeof(Resources.DisplayResources))]
    Post,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_PUT), ResourceType = typeof(Resources.DisplayResources))]
    Put,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_PATCH), ResourceType = typeof(Resources.DisplayResources))]
    Patch
}
