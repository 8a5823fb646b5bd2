/*
 * Builds an English phrase naming which segment in a sequence a check applies to, using the noun
 * the caller supplies.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public static class SegmentCheckEnumHelper
{
    public static string ToHumanString(this SegmentCheckEnum value, string name = "segment")
    {
        // The name is inserted as given, and plural cases add "s", so "leg" yields "For all legs".
        return value switch
        {
            SegmentCheckEnum.First => $"For the first {name}",
            SegmentCheckEnum.Last => $"For the last {name}",
            SegmentCheckEnum.Middle => $"For one of the middle {name}s",
            SegmentCheckEnum.Any => $"For any of the {name}s",
            SegmentCheckEnum.All => $"For all {name}s",
            _ => value.ToString()
        };
    }
}
