/*
 * Declares a flags enum that classifies parts of a route and a result type that pairs a ticket
 * coupon with a GDS segment coupon and the outcome of tracing one to the other. The enum values
 * are separate bits, so one route part can carry several roles at once.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition : GdsBookingCondition
{
    /// <summary>
    /// Each value is its own bit, so First | Last = 9 marks a part flagged as both; Other (0) is
    /// the empty combination with no flag set.
    /// </summary>
    [Flags]
    public enum RoutePartTypeEnum
    {
        Other = 0,
        First = 1,
        Destination = 2,
        Return = 4,
        Last = 8,
    }
}

/// <summary>
/// Immutable once built: the constructor stores all three references exactly as given and performs
/// no null checks.
/// </summary>
public class CouponTraceDetailedResult
{
    public CouponTraceDetailedResult(GdsTicketCoupon tktCoupon, Coupon coupon, CouponTraceResult traceResult)
    {
        TktCoupon = tktCoupon;
        Coupon = coupon;
        TraceResult = traceResult;
    }

    /// <summary>
    ///     Coupon from Ticket
    /// </summary>
    public GdsTicketCoupon TktCoupon { get; }

    /// <summary>
    ///     Coupon from GDS segment
    /// </summary>
    public Coupon Coupon { get; }

    public CouponTraceResult TraceResult { get; }
}
