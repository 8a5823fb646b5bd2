/*
 * Maps segment-order choices to lowercase English words, falling back to the enum name for any
 * other value.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

public static class SegmentOrderTypeEnumHelper
{
    public static string ToHumanString(this SegmentOrderTypeEnum value)
    {
        return value switch
        {
            SegmentOrderTypeEnum.Any => $"any",
            SegmentOrderTypeEnum.FirstInOutBound => $"first out- or inbound",
            _ => value.ToString()
        };
    }
}
