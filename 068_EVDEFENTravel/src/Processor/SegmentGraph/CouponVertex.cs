/*
 * A graph vertex for one ticket coupon between two airport edges; Coupon is null for
 * ArunkCouponVertex.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public class CouponVertex : Vertex {
    public GdsTicketCoupon Coupon { get; }

    public CouponVertex(Edge from, Edge to, GdsTicketCoupon coupon, VertexMarkerEnum marker) : base(from, to, marker) {
      Coupon = coupon;
    }
  }
}
