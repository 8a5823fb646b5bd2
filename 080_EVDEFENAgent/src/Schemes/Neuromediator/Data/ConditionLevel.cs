namespace EVDEFEN.Agent.Schemes.Neuromediator.Data
{
    /// <summary>
    /// The level a condition works on, in the order conditions are listed: common first, then ticket,
    /// ticket coupon, EMD and EMD coupon.
    /// </summary>
    public enum ConditionLevel
    {
        Common = 0,
        Ticket = 1,
        TicketCoupon = 2,
        Emd = 3,
        EmdCoupon = 4,
    }
}
