/*
 * A coupon-side placeholder vertex between two airports, marked ArunkCoupon, with no coupon.
 */
namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public class ArunkCouponVertex : CouponVertex {
    public ArunkCouponVertex(Edge from, Edge to) : base(from, to, null, VertexMarkerEnum.ArunkCoupon) {}
  }
}
