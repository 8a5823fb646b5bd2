/*
 * A segment-side placeholder vertex between two airports, marked ArunkSegment, with no segment.
 */
namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public class ArunkSegmentVertex : SegmentVertex {
    public ArunkSegmentVertex(Edge from, Edge to) : base(from, to, null, VertexMarkerEnum.ArunkSegment) {}
  }
}
