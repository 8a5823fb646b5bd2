/*
 * Pairs a money threshold with the kind of price comparison it checks and the action to take, and
 * turns the comparison kind into a localized display name; Name is computed on each read, so it
 * follows later changes to ThresholdType.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF;

public class GdsStartThreshold
{
    public string Name => this.ThresholdType.ToHumanString();

    public BrivoLio.MoneyThreshold Threshold { get; set; }
    public GdsStartThresholdType ThresholdType { get; set; }
    public GdsStartActionEnum Action { get; set; }
    public bool? HasActualTodayPq { get; set; }
}

public static class GdsStartThresholdTypeHelper
{
    /// <summary>
    /// Any value without an arm falls through to its plain enum name, which is not localized.
    /// </summary>
    public static string ToHumanString(this GdsStartThresholdType value) => value switch
    {
        GdsStartThresholdType.OriginalBookingTotal => "Reservation total amount compared to the original".Localize(),
        GdsStartThresholdType.OriginalAnyPaxTotal => "Passenger total amount compared to the original".Localize(),
        GdsStartThresholdType.CurrentBookingTotal => "Reservation total amount compared to the last attempt".Localize(),
        GdsStartThresholdType.CurrentAnyPaxTotal => "Passenger total amount compared to the last attempt".Localize(),
        _ => value.ToString()
    };
}
