/*
 * Segment graph vertex kinds: segment, coupon, and their Arunk variants.
 */
namespace EVDEFEN.Travel.Processor.SegmentGraph;

public enum VertexMarkerEnum
{
	Segment,

	Coupon,

	ArunkCoupon,

	ArunkSegment
}
