/*
 * Extends GdsTicket with backend searches that fetch tickets by issue date, optionally narrowed to
 * one PCC and GDS. It also derives the ticket's departure time, matches the ticket against a fixed
 * price quote, and exposes its passenger list. Fixed sets of coupon statuses and a mapping from a
 * workdays calendar to the kind of calendar used complete it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using DataContext = BrivoLio.DataContext;

#endregion

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
{
    public DateTime GetDepartureUtc(DataContext context)
    {
        // With no coupons the result is DateTime.MaxValue, so an ascending sort by departure puts
        // such tickets last; otherwise the first coupon alone decides.
        if (Coupons == null || Coupons.Count == 0) return DateTime.MaxValue;

        return Coupons[0].GetDepartureDateTimeUtc(context);
    }

    public static async Task<GdsTicket[]> GetByDatesAsync(DataContext context, DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Both bounds are inclusive, so a ticket issued exactly at startDate or endDate is
        // returned.
        List<BackendParameter> searchParameters = new List<BackendParameter>
        {
            new BackendParameter("issueddate", startDate, BackendParameterCompareEnum.GreaterEqual),
            new BackendParameter("issueddate", endDate, BackendParameterCompareEnum.LessEqual)
        };
        var tickets = await ObjectFabric.SearchObjectsAsync<GdsTicket>(searchParameters, context, false, ct).ConfigureAwait(false);
        // A null search result becomes an empty array, so callers never receive null.
        return tickets?.ToArray() ?? Array.Empty<GdsTicket>();
    }

    public static async Task<GdsTicket[]> GetByPccAsync(DataContext context, string pcc, GdsEnum gds, DateTime dateFrom, DateTime dateTo,
        CancellationToken ct)
    {
        List<BackendParameter> searchParameters = new List<BackendParameter>
        {
            new BackendParameter("issueddate", dateFrom, BackendParameterCompareEnum.GreaterEqual),
            new BackendParameter("issueddate", dateTo, BackendParameterCompareEnum.LessEqual),
            new BackendParameter("pcc", pcc, BackendParameterCompareEnum.EQ),
            new BackendParameter("gds", gds.ToString(), BackendParameterCompareEnum.EQ)
        };

        var tickets = await ObjectFabric.SearchObjectsAsync<GdsTicket>(searchParameters, context, false, ct).ConfigureAwait(false);
        return tickets?.ToArray() ?? Array.Empty<GdsTicket>();
    }

    public bool Same(GdsFixedPQ pq)
    {
        // ARUNK coupons are left out before hashing, so a quote matches when it covers this
        // ticket's passenger and has no segment outside the ticket's flown coupons.
        return pq.HasPax(PaxTatoo) && pq.HasOnlySegmentsFrom(Coupons.Where(c => !c.IsArunk).Select(c => c.GetStringHash()));
    }

    /// <summary>
    /// Holds at most one entry: none when PaxTatoo is null, otherwise this ticket's own passenger
    /// type and tattoo.
    /// </summary>
    public GdsPricingPaxType[] Paxes => PaxTatoo == null ? Array.Empty<GdsPricingPaxType>() : [new GdsPricingPaxType(PaxType, PaxTatoo, null)];
    public bool RoundTheWorld => CreationPq?.RoundTheWorld ?? false;

    private static readonly GdsTicketCouponStatusEnum[] InactiveStatuses =
    {
        GdsTicketCouponStatusEnum.Deleted,
        GdsTicketCouponStatusEnum.Exchanged,
        GdsTicketCouponStatusEnum.Refunded,
        GdsTicketCouponStatusEnum.Suspended,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Closed
    };

    public static readonly GdsTicketCouponStatusEnum[] FinalStatuses =
    [
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Deleted
    ];

    /// <summary>
    /// Contains every member of FinalStatuses plus exchange, refund, print and closed states.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] FinalOnNextDayStatuses =
    {
        GdsTicketCouponStatusEnum.Exchanged,
        GdsTicketCouponStatusEnum.PrintExchange,
        GdsTicketCouponStatusEnum.Refunded,
        GdsTicketCouponStatusEnum.Printed,
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Deleted,
        GdsTicketCouponStatusEnum.Closed
    };

    private static readonly object CalendarLock = new();

    internal static UsedCalendarTypeEnum GetUsedCalendarType(WorkdaysCalendar.Calendar cal)
    {
        if (cal == null)
        {
            return UsedCalendarTypeEnum.None;
        }

        // Office is checked before country, so a calendar flagged as both counts as an office
        // calendar; one with neither flag is Main.
        if (cal.IsOfficeCalendar)
        {
            return UsedCalendarTypeEnum.OfficeCalendar;
        }


        if (cal.IsCountryCalendar)
        {
            return UsedCalendarTypeEnum.CountryCalendar;
        }


        return UsedCalendarTypeEnum.Main;
    }
}
