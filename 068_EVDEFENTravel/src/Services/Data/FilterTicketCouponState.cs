using System.Diagnostics.CodeAnalysis;
using BrivoLio;

namespace EVDEFEN.Travel.Services.Data;

/// <summary>
/// Any is 0 and is the default; All is the stricter coupon test.
/// </summary>
public enum FilterTicketCouponState
{
    /// <summary>
    /// Filter passes if ticket has at least one specified coupon state
    /// </summary>
    Any,

    /// <summary>
    /// Filter passes if all ticket coupons have specified state
    /// </summary>
    All
}
