/*
 * Flight entry: its key and one string of segment references.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcDataListsFlight
{
    string FlightKey { get; set; }

    string SegmentReferences { get; set; }
}
