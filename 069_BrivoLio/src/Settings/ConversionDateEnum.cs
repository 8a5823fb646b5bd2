namespace BrivoLio.Settings;

/// <summary>
/// Specifies which ticket date is used for determining a currency conversion rate.
/// </summary>
[SettingAllowedValues("[{DISPLAY_REFUND_DATE}]||[{DISPLAY_ISSUE_DATE}]||[{DISPLAY_USE_HIGHER_VALUE}]", DataFabricLib.DataFabricConstants.DISPLAYRESOURCESNS)]
public enum ConversionDateEnum
{
    /// <summary>
    /// These members have no explicit values, so they are numbered 0, 1 and 2 by declaration order.
    /// Reordering them changes any value stored as a number.
    /// </summary>
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_REFUND_DATE), ResourceType = typeof(Resources.DisplayResources))]
    RefundDate,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_ISSUE_DATE), ResourceType = typeof(Resources.DisplayResources))]
    IssueDate,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_USE_HIGHER_VALUE), ResourceType = typeof(Resources.DisplayResources))]
    UseHigherValue
}
