/*
 * Two filter modes, Any = 0 and All = 1, so Any is the default.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum FilterTicketCouponState : int
    {
        Any,
        All,
    }
}
