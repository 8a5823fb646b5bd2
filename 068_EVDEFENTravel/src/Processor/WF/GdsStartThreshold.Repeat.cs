/*
 * Pairs a money threshold with a threshold type and an action, and turns the type into a localized
 * label that serves as the threshold's display Name.
 */
using System;
using System.Collections.Concurrent;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF
{
  public class GdsStartThreshold
  {
    /// <summary>
    /// Recomputed on every read, so the label follows any later change to ThresholdType.
    /// </summary>
    public string Name => this.ThresholdType.ToHumanString();
    public MoneyThreshold Threshold { get; set; }
    public GdsStartThresholdType ThresholdType { get; set; }
    public GdsStartActionEnum Action { get; set; }
    public bool? HasActualTodayPq { get; set; }
  }

  public static class GdsStartThresholdTypeHelper
  {
    public static string ToHumanString(this GdsStartThresholdType value)
    {
      switch (value)
      {
        case GdsStartThresholdType.OriginalBookingTotal:
          return "Reservation total amount compared to the original".Localize();
        case GdsStartThresholdType.OriginalAnyPaxTotal:
          return "Passenger total amount compared to the original".Localize();

        case GdsStartThresholdType.CurrentBookingTotal:
          return "Reservation total amount compared to the last attempt".Localize();
        case GdsStartThresholdType.CurrentAnyPaxTotal:
          return "Passenger total amount compared to the last attempt".Localize();

        // Any type without a case here shows its raw enum member name, without localization.
        default:
          return value.ToString();
      }
    }
  }
}
