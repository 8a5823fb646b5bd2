/*
 * Bundles a GDS ticket coupon, a coupon and the trace result that goes with them into one record.
 * The constructor sets all three get-only properties, so each instance keeps the references it was
 * built with.
 */
using BrivoLio;
using BrivoLio.Filters;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Filters;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Refundable;
using EVDEFEN.Travel.DataFabric.Restrictions.Penalties.Filters;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class CouponTraceDetailedResult
    {
        /// <summary>
        /// No null checks are made, so a null argument is stored as given.
        /// </summary>
        public CouponTraceDetailedResult(
            GdsTicketCoupon tktCoupon,
            Coupon coupon,
            CouponTraceResult traceResult)
        {
            TktCoupon = tktCoupon;
            Coupon = coupon;
            TraceResult = traceResult;
        }

        public GdsTicketCoupon TktCoupon { get; }
        public Coupon Coupon { get; }
        public CouponTraceResult TraceResult { get; }
    }
}
