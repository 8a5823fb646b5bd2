/*
 * Renders a segment-type check mode as an English phrase. The first two phrases expect a list of
 * segment types to follow, and unlisted values fall back to the enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public static class SegmentTypesCheckTypeHelper
{
    public static string ToHumanString(this SegmentTypesCheckType checkType)
    {
        return checkType switch
        {
            SegmentTypesCheckType.AtLeastOneOf => "at least one of the following types of segments",
            SegmentTypesCheckType.OnlySelected => "only the following types of segments",
            SegmentTypesCheckType.AnyType => "any type of segment",
            _ => checkType.ToString()
        };
    }
}
