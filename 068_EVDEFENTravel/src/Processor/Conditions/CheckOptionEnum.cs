/*
 * Segment scope for a check: any flight segment, all of them, or all code-share ones.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum CheckOptionEnum
{
    AnyFlightSegment,

    AllFlightSegments,

    AllCodeShareSegments,
}
