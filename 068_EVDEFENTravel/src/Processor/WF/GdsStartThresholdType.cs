/*
 * Threshold basis: the original or current total, for the booking or for any passenger.
 */
namespace EVDEFEN.Travel.Processor.WF;

public enum GdsStartThresholdType
{
    OriginalBookingTotal,

    OriginalAnyPaxTotal,

    CurrentBookingTotal,

    CurrentAnyPaxTotal
}
