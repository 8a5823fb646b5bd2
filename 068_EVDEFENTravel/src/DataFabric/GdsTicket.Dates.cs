using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsTicket
{
    /// <summary>
    /// Local departure dates of the ticket's flown coupons (not surface segments) in coupon
    /// order; coupons without a date (open) are left out.
    /// </summary>
    private DateTime[] GetCouponDates(bool withArunk)
    {
        return (Coupons ?? new())
            .Where(c => c != null && (withArunk || !c.IsArunk) && c.DepartureDateTime.HasValue && c.DepartureDateTime != DateTime.MaxValue)
            .Select(c => c.DepartureDateTime!.Value)
            .ToArray();
    }

    /// <summary>
    /// Local departure date and time of the first flight coupon; null when no coupon has a date.
    /// </summary>
    public DateTime? GetFirstDepartureDate()
    {
        var dates = GetCouponDates(false);
        return dates.Length == 0 ? null : dates[0];
    }

    /// <summary>
    /// Local departure date and time of the last flight coupon; null when no coupon has a date.
    /// </summary>
    public DateTime? GetLastDate()
    {
        var dates = GetCouponDates(false);
        return dates.Length == 0 ? null : dates[^1];
    }

    /// <summary>
    /// Local departure date and time of the ticket's journey: the first dated coupon, surface
    /// segments included; null when no coupon has a date.
    /// </summary>
    public DateTime? GetDepartureDate()
    {
        var dates = GetCouponDates(true);
        return dates.Length == 0 ? null : dates[0];
    }

    /// <summary>
    /// The local time of the ticket's city of issue converted to UTC; null when the city is
    /// unknown.
    /// </summary>
    public async Task<DateTime?> GetUtcDateTimeAsync(DateTime localTime, DataContext context, CancellationToken ct)
    {
        var city = await GetIssueCityAsync(context, ct).ConfigureAwait(false);
        return city?.LocalTimeToUtc(context, localTime);
    }
}
