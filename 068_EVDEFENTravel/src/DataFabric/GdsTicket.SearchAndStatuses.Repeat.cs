/*
 * Finds tickets by an inclusive issue-date range, optionally narrowed by PCC and GDS, and follows
 * a booking's split records to move this ticket onto the booking that now holds it. It also checks
 * a ticket against a fixed pricing quote, groups coupon statuses into sets, and classifies a
 * calendar by its office or country flags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
///   GDS bilety (VCC)
/// </summary>
public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
{
    /// <summary>
    /// Coupon statuses grouped as inactive for the ticket's coupons.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] InactiveStatuses =
    [
        GdsTicketCouponStatusEnum.Deleted,
        GdsTicketCouponStatusEnum.Exchanged,
        GdsTicketCouponStatusEnum.Refunded,
        GdsTicketCouponStatusEnum.Suspended,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Closed,
    ];

    public static async Task<GdsTicket[]> GetByDatesAsync(DataContext context, DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Both bounds are inclusive, so a ticket issued exactly at startDate or endDate is
        // returned.
        List<BackendParameter> searchParameters =
        [
            new("issueddate", startDate, BackendParameterCompareEnum.Now_More_Or_Equals),
            new("issueddate", endDate, BackendParameterCompareEnum.Now_Less_Or_Equals),
        ];

        IEnumerable<GdsTicket> list = await ObjectFabric.SearchObjectsAsync<GdsTicket>(searchParameters, context, false, ct).ConfigureAwait(false);
        // A null search result becomes an empty array, so callers never receive null.
        return list?.ToArray() ?? [];
    }
    
    public static async Task<GdsTicket[]> GetByPccAsync(DataContext context, string pcc, GdsEnum gds, DateTime dateFrom, DateTime dateTo, CancellationToken ct)
    {
        // The GDS filter is matched against the enum's name text, alongside an exact PCC match and
        // the inclusive issue-date range.
        List<BackendParameter> searchParameters =
        [
            new("issueddate", dateFrom, BackendParameterCompareEnum.Now_More_Or_Equals),
            new("issueddate", dateTo, BackendParameterCompareEnum.Now_Less_Or_Equals),
            new("pcc", pcc, BackendParameterCompareEnum.Equals),
            new("gds", gds.ToString(), BackendParameterCompareEnum.Equals),
        ];

        IEnumerable<GdsTicket> list = await ObjectFabric.SearchObjectsAsync<GdsTicket>(searchParameters, context, false, ct).ConfigureAwait(false);
        return list?.ToArray() ?? [];
    }

    /// <summary>
    /// Returns checkBook unchanged when it has no split facts; otherwise it walks split targets
    /// and, on finding this ticket there, saves the new booking link.
    /// </summary>
    [return: NotNull]
    private async Task<GdsBooking> GetEditedBookingAsync([DisallowNull] GdsBooking checkBook, GdsTicketTiny[] origTinyTickets, DataContext context, GdsEnum gds, CancellationToken ct)
    {
        SplitFact[] splitFacts = checkBook.SplitFacts;
        if (splitFacts == null || splitFacts.Length == 0)
        {
            return checkBook;
        }

        DateTime? splitCheck = SplitCheck;
        // When SplitCheck is set, only splits with no time or a time later than it are considered,
        // so splits already followed are not walked again.
        SplitFact[] splitFacts2 = splitCheck == null ? splitFacts : splitFacts.Where(f => f.SplitTime == null || (f.SplitTime > SplitCheck)).ToArray();

        // Bookings and their tickets are read through txContext, while the saves below go through
        // the outer context.
        await using DataContext txContext = new(context);

        foreach (var splitFact in splitFacts2)
        {
            GdsBooking sb = await GdsBooking.GetBookingAsync(txContext, gds, splitFact.SplitTo, ct: ct).ConfigureAwait(false);
            if (sb != null)
            {
                GdsTicketTiny[] tickets = await sb.GetTicketsAsync(txContext, ct).ConfigureAwait(false);
                if (tickets != null && tickets.Length > 0)
                {
                    // Ticket entries marked "split" or deleted from the PNR are skipped, which
                    // also skips originals already moved by an earlier run.
                    GdsTicketTiny newTicket = tickets.FirstOrDefault(t => t.PaxIndex != "split" && t.IsDeletedFromPnr == false && t.IsTicketNo(TicketNo));
                    if (newTicket != null)
                    {
                        // SplitCheck, GdsBookingId and PaxTatoo are set before SaveAsync so all
                        // three are stored together.
                        SplitCheck = splitFact.SplitTime;
                        GdsBookingId = sb.Id;
                        PaxTatoo = newTicket.PaxIndex;
                        await SaveAsync(context, EditMode, ct).ConfigureAwait(false);
                        Log.ForContext<GdsTicket>().Debug("Found new reservation {BookingId} for ticket {TicketNo}", GdsBookingId, TicketNo);

                        GdsTicketTiny ttOrig = origTinyTickets.FirstOrDefault(x => x.IsTicketNo(TicketNo));
                        // The original entry is marked deleted and "split" only once; an entry
                        // already deleted is left as is.
                        if (ttOrig is { IsDeletedFromPnr: false })
                        {
                            ttOrig.IsDeletedFromPnr = true;
                            ttOrig.PaxIndex = "split";
                            await ttOrig.SaveAsync(context, ct: ct).ConfigureAwait(false);
                        }

                        checkBook = sb;
                    }
                    else
                    {
                        // The split booking has tickets but not this one, so its own splits are
                        // followed recursively with the same original ticket entries.
                        GdsBooking splitBook = await GetEditedBookingAsync(sb, origTinyTickets, context, gds, ct).ConfigureAwait(false);
                        checkBook = splitBook;
                    }

                    // Only the first split booking that has any tickets is examined; split targets
                    // that are missing or hold no tickets are passed over.
                    break;
                }
            }
        }

        return checkBook;
    }

    /// <summary>
    /// Holds one passenger built from PaxType and PaxTatoo, or none when PaxTatoo is null.
    /// </summary>
    public GdsPricingPaxType[] Paxes => PaxTatoo == null ? [] : new GdsPricingPaxType[] { new(PaxType, PaxTatoo, null) };
    public bool RoundTheWorld => CreationPq?.RoundTheWorld == true;

    public bool Same(GdsFixedPQ pq)
    {
        // Requires the quote to contain this passenger and to match the hashes of the ticket's
        // non-ARUNK coupons.
        return pq.HasPax(PaxTatoo) && pq.HasOnlySegmentsFrom(Coupons.Where(c => !c.IsArunk).Select(c => c.GetStringHash()));
    }

    public static readonly GdsTicketCouponStatusEnum[] FinalStatuses =
    [
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Deleted,
    ];

    /// <summary>
    /// Contains every status in FinalStatuses plus exchange, refund, print and closed states.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] FinalOnNextDayStatuses =
    [
        GdsTicketCouponStatusEnum.Exchanged,
        GdsTicketCouponStatusEnum.PrintExchange,
        GdsTicketCouponStatusEnum.Refunded,
        GdsTicketCouponStatusEnum.Printed,
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.Void,
        GdsTicketCouponStatusEnum.Deleted,
        GdsTicketCouponStatusEnum.Closed,
    ];

    private static readonly object CalendarLock = new();

    /// <summary>
    /// Office is checked before country, so a calendar flagged as both is reported as
    /// OfficeCalendar; null gives None.
    /// </summary>
    internal static UsedCalendarTypeEnum GetUsedCalendarType(Calendar cal)
    {
        if (cal == null) return UsedCalendarTypeEnum.None;

        if (cal.IsOfficeCalendar) return UsedCalendarTypeEnum.OfficeCalendar;

        if (cal.IsCountryCalendar) return UsedCalendarTypeEnum.CountryCalendar;

        return UsedCalendarTypeEnum.Main;
    }
}
