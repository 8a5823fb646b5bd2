/*
 * Whether a car segment check covers all segments or at least one.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum CarSegmentsCheckEnum
{
    AllSegments,

    AtLeastOneSegment
}
