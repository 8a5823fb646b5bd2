/*
 * Whether a hotel condition must hold on all segments or on any.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum HotelSegmentsSelectionEnum
{
    [Description("Все сегменты")]
    All,

    [Description("Любые")]
    Any
}
