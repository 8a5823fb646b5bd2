/*
 * A graph vertex for one flight segment between two airport edges; Segment is null for
 * ArunkSegmentVertex.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public class SegmentVertex : Vertex {
    public IFlightSegment Segment { get; }

    public SegmentVertex(Edge from, Edge to, IFlightSegment segment, VertexMarkerEnum marker) : base(from, to, marker) {
      Segment = segment;
    }
  }
}
