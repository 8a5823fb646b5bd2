/*
 * Whether a baggage condition must hold on every segment or on at least one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum BaggageAllowedSegmentsEnum
{
    [Description(@"На все сегменты")]
    AllSegments,

    [Description("Как минимум на один сегмент")]
    AtLeastOneSegment,
}
