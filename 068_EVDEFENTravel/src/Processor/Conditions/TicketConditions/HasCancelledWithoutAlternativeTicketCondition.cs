/*
 * Decides whether a ticket's booking has schedule changes that cancelled flights without offering
 * an alternative. Both OnIsAcceptAsync overloads resolve the booking and the ticket's coupons,
 * then hand them to the first private CheckScheduleChangesAsync. That method picks the schedule
 * changes from the booking snapshot when there is one, and otherwise from the booking itself. It
 * can narrow them to the ticket's segments before the second overload makes the decision. Every
 * return path records a history item first, so the outcome can be traced.
 */
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class HasCancelledWithoutAlternativeTicketCondition : TicketCondition
{
    public override string DisplayName => "Cancelled flight without new alternative";

    public override bool HasProperties => true;

    [Similar] public bool TakeAllScheduleChanges { get; set; }
    [Similar] public DateTime? OnlyBeforeDate { get; set; }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // Without a PNR the booking cannot be looked up, so a "booking not found" item is recorded
        // without a lookup error.
        if (string.IsNullOrWhiteSpace(tkt.PNR))
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, true, default, ct).ConfigureAwait(false);
            return False;
        }

        var booking = await tkt.GetBookingAsync(context, ct, "OnIsAcceptAsync").ConfigureAwait(false);
        if (booking == null)
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
            return False;
        }

        // The ticket's coupons limit the check to schedule changes that touch this ticket's own
        // segments.
        return await CheckScheduleChangesAsync(context, booking, tkt.Coupons.ToArray(), ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var booking = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
        if (booking == null)
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, default, ct).ConfigureAwait(false);
            return False;
        }

        // If the full ticket cannot be loaded, the coupons are null and no segment restriction is
        // applied.
        var ticket = await ticketTiny.GetTicketAsync(context, default, ct).ConfigureAwait(false);
        return await CheckScheduleChangesAsync(context, booking, ticket?.Coupons.ToArray(), ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckScheduleChangesAsync(DataContext context, GdsBooking booking, GdsTicketCoupon[]? restrictSegments, CancellationToken ct)
    {
        var allScheduleChanges = booking.Snapshot?.ScheduleChanges;

        // A cutoff is used only when TakeAllScheduleChanges and OnlyBeforeDate are both set. The
        // date is read as the home city's local time of the booking's office. If the office or its
        // home city is unknown, the date is used unchanged as UTC.
        var beforeTimeUtc = default(DateTime?);
        if (TakeAllScheduleChanges && OnlyBeforeDate.HasValue)
        {
            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, booking.HomePCC, false, ct).ConfigureAwait(false);
            var homeCity = officeInfo == null ? null : await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
            beforeTimeUtc = homeCity == null ? OnlyBeforeDate.Value : homeCity.LocalTimeToUtc(context, OnlyBeforeDate.Value);
        }

        GdsScheduleChangeEx[] scheduleChangesToCheck;
        if (booking.Snapshot != null)
        {
            // With a snapshot and TakeAllScheduleChanges set, the changes before the cutoff are
            // taken, or else every change not marked manual (a null flag counts as not manual).
            // Without TakeAllScheduleChanges, only active changes are taken. A missing list
            // becomes an empty array.
            scheduleChangesToCheck = TakeAllScheduleChanges
                ? (beforeTimeUtc.HasValue ? booking.Snapshot.GetScheduleChangesBeforeDate(context, beforeTimeUtc.Value) : booking.Snapshot.ScheduleChanges?.Where(x => !x.IsManualChange.GetValueOrDefault()).ToArray()) ?? []
                : booking.Snapshot.ScheduleChanges?.Where(x => x.IsActive).ToArray() ?? [];
        }
        else
        {
            // Without a snapshot, the full list is rebuilt from the booking so that IsRelatedTo
            // below has every change for context. onlyActive is the inverse of
            // TakeAllScheduleChanges.
            allScheduleChanges = booking.GetScheduleChangesEx(context, false, true, false);
            scheduleChangesToCheck = (beforeTimeUtc.HasValue ? booking.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, beforeTimeUtc.Value) : booking.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, false)) ?? [];
        }

        // A null or empty coupon list leaves the selection unfiltered. Otherwise a change is kept
        // if it relates to at least one coupon's flight segment.
        if (restrictSegments?.Any() == true)
        {
            var restrictedScheduleChanges = scheduleChangesToCheck
                .Where(sc => restrictSegments.Any(seg => sc.IsRelatedTo(seg.GetGdsTinyFlightSegment(context), allScheduleChanges)));

            scheduleChangesToCheck = [.. restrictedScheduleChanges];
        }

        // useSnapshot only tells the history items which source was used.
        return await CheckScheduleChangesAsync(context, scheduleChangesToCheck, booking.Snapshot != null, beforeTimeUtc, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckScheduleChangesAsync(DataContext context, GdsScheduleChangeEx[] scheduleChanges, bool useSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
    {
        if (scheduleChanges.Length == 0)
        {
            // No candidate changes means nothing was cancelled, so the result is False.
            await HistoryItemCancelledWithoutAltNoSchCh.RecordAsync(context, this, useSnapshot, beforeTimeUtc, ct).ConfigureAwait(false);
            return False;
        }

        var scheduleChangesToCheck = scheduleChanges;

        // The candidate changes are recorded before they are narrowed to those without an
        // alternative.
        await HistoryItemCancelledWithoutAltActiveSchCh.RecordAsync(context, this, useSnapshot, scheduleChangesToCheck, beforeTimeUtc, ct).ConfigureAwait(false);

        var schangesToHaveNoAlternative = HasCancelledWithoutAlternativeCondition.GdsScheduleChangesWithoutAlternative(scheduleChangesToCheck);

        // Candidates that all have an alternative give False.
        if (schangesToHaveNoAlternative.Length == 0)
        {
            await HistoryItemCancelledWithoutAltFalse.RecordAsync(context, this, ct).ConfigureAwait(false);
            return False;
        }

        await HistoryItemCancelledWithoutAltTrue.RecordAsync(context, this, useSnapshot, schangesToHaveNoAlternative, ct).ConfigureAwait(false);
        return True;
    }
}
