namespace BrivoLio.Settings;

/// <summary>
/// Specifies which ticket amounts are subject to currency conversion.
/// </summary>
[SettingAllowedValues()]
public enum ConversionTypeEnum
{
    /// <summary>
    /// The members are numbered 0 to 2 by declaration order, so a stored number depends on keeping
    /// this order.
    /// </summary>
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_CONVERT_TRUNCATED), ResourceType = typeof(Resources.DisplayResources))]
    Truncated,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_CONVERT_FARES), ResourceType = typeof(Resources.DisplayResources))]
    Fares,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_CONVERT_TAXES), ResourceType = typeof(Resources.DisplayResources))] Taxes,
    // the names below are used by callers in this tree
    Cost = 3,
    Sell = 4,
    SellTotal = 5,
    Standard = 6,
}
