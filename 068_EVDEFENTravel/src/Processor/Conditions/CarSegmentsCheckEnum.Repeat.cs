/*
 * Whether a car condition must hold on every segment or on at least one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum CarSegmentsCheckEnum
{
    [Description("Все сегменты")]
    AllSegments,

    [Description("Как минимум один сегмент")]
    AtLeastOneSegment
}
