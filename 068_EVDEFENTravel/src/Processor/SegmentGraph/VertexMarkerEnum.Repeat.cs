/*
 * Kinds of vertex in the segment graph: segment, coupon, or their Arunk counterparts.
 */
namespace EVDEFEN.Travel.Processor.SegmentGraph;

public enum VertexMarkerEnum
{
    Segment,
    Coupon,
    ArunkCoupon,
    ArunkSegment
}
