/*
 * A directed From-to-To link carrying a segment class and an edge type.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.SegmentGraph
{
	public record Edge(string From, string To, GdsFlightSegmentClass SegmentClass, EdgeTypeEnum Type);
}
