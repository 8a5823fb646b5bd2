/*
 * Cancel mode: the whole itinerary, or segments chosen by status.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum GdsCancelItineraryMode
{
    WholeItinerary,

    SegmentsByStatus,
}
