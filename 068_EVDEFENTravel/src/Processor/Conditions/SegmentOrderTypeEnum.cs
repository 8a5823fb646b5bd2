/*
 * Segment order filter: any segment, or FirstInOutBound only.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentOrderTypeEnum
{
    Any,

    FirstInOutBound
}
