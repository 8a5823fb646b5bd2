/*
 * Whether a baggage check must hold on all segments or on at least one.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum BaggageAllowedSegmentsEnum
{
    AllSegments,
    
    AtLeastOneSegment
}
