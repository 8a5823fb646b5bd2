/*
 * Graph vertices, each lying between an incoming and an outgoing Edge and tagged with a marker.
 * CouponVertex carries a ticket coupon and SegmentVertex carries a flight segment. The Arunk
 * subclasses pass null for that payload and fix their marker, so code reading Coupon or Segment
 * must allow for null.
 */
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.SegmentGraph
{
	public abstract class Vertex
	{
		protected Vertex(Edge from, Edge to, VertexMarkerEnum marker)
		{
			From = from;
			To = to;
			Marker = marker;
		}

		public Edge From { get; }
		public Edge To { get; }
		public VertexMarkerEnum Marker { get; }

		/// <summary>
		/// Relies on Edge's record ToString, and a null edge prints as empty text.
		/// </summary>
		public override string ToString() => $"{Marker}: {From}{To}";
	}

	public class CouponVertex : Vertex
	{
		public GdsTicketCoupon Coupon { get; }

		public CouponVertex(Edge from, Edge to, GdsTicketCoupon coupon, VertexMarkerEnum marker)
			: base(from, to, marker) =>
			Coupon = coupon;
	}

	public class SegmentVertex : Vertex
	{
		public IFlightSegment Segment { get; }

		public SegmentVertex(Edge from, Edge to, IFlightSegment segment, VertexMarkerEnum marker)
			: base(from, to, marker) =>
			Segment = segment;
	}

	public class ArunkCouponVertex : CouponVertex
	{
		public ArunkCouponVertex(Edge from, Edge to)
			: base(from, to, null, VertexMarkerEnum.ArunkCoupon) { }
	}

	public class ArunkSegmentVertex : SegmentVertex
	{
		public ArunkSegmentVertex(Edge from, Edge to)
			: base(from, to, null, VertexMarkerEnum.ArunkSegment) { }
	}
}
