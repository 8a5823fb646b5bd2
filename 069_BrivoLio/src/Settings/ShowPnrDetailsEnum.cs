/*
 * Flag set choosing which PNR details to show. Each named level adds one bit to the previous
 * level's bits, so the levels nest inside each other rather than standing apart.
 */
namespace BrivoLio.Settings;

[Flags]
[SettingAllowedValues("None||ShowOptimized||ShowOptimizable||ShowProcessed")]
public enum ShowPnrDetailsEnum
{
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_NONE), ResourceType = typeof(Resources.DisplayResources))] None = 0,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_SHOW_OPTIMIZED), ResourceType = typeof(Resources.DisplayResources))] ShowOptimized = 0x1,
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_SHOW_OPTIMIZABLE), ResourceType = typeof(Resources.DisplayResources))] ShowOptimizable = ShowOptimized | 0x2,
    /// <summary>
    /// Equals 7 (1|2|4), so HasFlag checks for ShowOptimized and ShowOptimizable also pass on this
    /// value.
    /// </summary>
    [Display(Name = nameof(Resources.DisplayResources.DISPLAY_SHOW_PROCESSED), ResourceType = typeof(Resources.DisplayResources))] ShowProcessed = ShowOptimizable | 0x4,
    // the names below are used by callers in this tree
    Optimization = 8,
}
