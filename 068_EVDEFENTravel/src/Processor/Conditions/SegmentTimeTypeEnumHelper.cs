/*
 * Maps segment time-type choices to lowercase English words for display, falling back to the enum
 * name for any value without an arm.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

public static class SegmentTimeTypeEnumHelper
{
    public static string ToHumanString(this SegmentTimeTypeEnum value)
    {
        return value switch
        {
            SegmentTimeTypeEnum.Any => $"any",
            SegmentTimeTypeEnum.Departure => $"departure",
            SegmentTimeTypeEnum.Arrival => $"arrival",
            _ => value.ToString()
        };
    }
}
