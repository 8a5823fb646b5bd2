/*
 * An immutable directed link between two airport edges; its marker lets ClearSegments pick out the
 * segment-side vertices.
 */
namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public abstract class Vertex {
    protected Vertex(Edge from, Edge to, VertexMarkerEnum marker) {
      From = from;
      To = to;
      Marker = marker;
    }

    public Edge From { get; }
    public Edge To { get; }

    public VertexMarkerEnum Marker { get; }

    public override string ToString() {
      return $"{Marker}: {From}{To}";
    }
  }
}
