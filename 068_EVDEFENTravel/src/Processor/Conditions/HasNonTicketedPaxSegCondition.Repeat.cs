/*
 * Finds passenger/segment pairs of a GDS booking that no ticket coupon covers and keeps tickets
 * that failed to synchronize apart. OnIsAcceptAsync calls the async search. The search loads each
 * ticket under faster, uncommitted backend hints and splits off non-synchronized tickets. It then
 * builds every pax-on-segment pair and removes each pair matched by a coupon of a kept ticket. As
 * a side effect, the search sets PartiallyTicketed on the booking. The condition then records one
 * of three history outcomes and can email a notice when non-synchronized tickets are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Comparer;
using BrivoLio.Search;
using BrivoLio.Value;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Ticket", Order = 8)]
public class HasNonTicketedPaxSegCondition : GdsBookingCondition
{
    /// <summary>
    /// Bundles the uncovered pairs with the tickets set aside as non-synchronized; NonSyncedTickets
    /// can contain null entries for tickets that failed to load.
    /// </summary>
    public class NonTicketedCheckResult
    {
        public NonTicketedCheckResult(PaxOnSegment[] paxOnSegments, GdsTicket[] nonSyncedTickets)
        {
            PaxOnSegments = paxOnSegments;
            NonSyncedTickets = nonSyncedTickets;
        }

        public PaxOnSegment[] PaxOnSegments { get; }
        public GdsTicket[] NonSyncedTickets { get; }
    }

    public HasNonTicketedPaxSegCondition() : base("Ticket", false)
    {
        // By default, non-synchronized tickets make the condition true; clearing this flag makes
        // that case false.
        NonSyncIsTrue = true;
    }

    /// <summary>
    /// Passed to the search; when set, tickets named in voidedExists stay in the coverage check
    /// even if all their coupons are void.
    /// </summary>
    [Helpers.Similar.Similar]
    public bool NotReissueVoided { get; set; }

    /// <summary>
    /// Has effect only together with NotReissueVoided; it switches voidedExists from voided tickets
    /// to every ticket not flagged as system void.
    /// </summary>
    [Helpers.Similar.Similar]
    public bool ExceptSystemVoid { get; set; }

    [Helpers.Similar.Similar]
    public bool NonSyncIsTrue { get; set; }

    /// <summary>
    /// When set, the non-sync outcome also sends an email built from the history entry and attaches
    /// it to the work item.
    /// </summary>
    [Helpers.Similar.Similar]
    public bool NotifyOnNonSync { get; set; }

    public override bool HasProperties => true;

    public override string DisplayName => "Has non-ticketed passenger/segment";

    public override string NameOfBlock => "Non-ticketed reservation";

    public override string Description => $"Allows to check if any passenger of the PNR has at least one flight segment that is subject to e-ticketing but not covered by ticket coupon.";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
        GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

        var nonTicketedResult =
            await GetNonTicketedPaxOnSegmentsAsync(book, context, tinyTickets, NotReissueVoided, ExceptSystemVoid, ct);
        var allCombinations = nonTicketedResult.PaxOnSegments;
        var nonSync = nonTicketedResult.NonSyncedTickets;

        // A booking with no uncovered pairs is false even if some tickets failed to synchronize;
        // non-sync is only considered once gaps exist.
        if (allCombinations.Length == 0)
        {
            HistoryItemHasNonTicketedPaxSegConditionFalse.Record(context, this, book, tinyTickets);
            return False;
        }

        // Gaps found while some tickets are non-synchronized may be caused by missing ticket data,
        // so the result follows NonSyncIsTrue instead of being true in every case.
        if (nonSync is {Length: > 0})
        {
            var historyEvent = HistoryItemHasNonTicketedPaxSegConditionNonSync.Record(context, this, book, nonSync, allCombinations);
            if (NotifyOnNonSync)
            {
                var mail = NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR, historyEvent.ToHtmlString(context), false, 120);
                item.AttachEmail(context, mail);
            }
            return NonSyncIsTrue ? True : False;
        }

        HistoryItemHasNonTicketedPaxSegConditionTrue.Record(context, this, book, allCombinations);
        return True;
    }

    /// <summary>
    /// Get list of combinations PaxOnSegment that have no ticket coupon.
    /// Non sync and voided ticket options may alter the result if set to true.
    /// </summary>
    public static PaxOnSegment[] GetNonTicketedPaxOnSegments(GdsBooking book, DataContext context, GdsTicketTiny[] tinyTickets, bool notReissueVoided, bool exceptSystemVoid, out GdsTicket[] nonSync)
    {
        // The previous hints are restored in finally, so the Fastest|Uncommitted loading mode does
        // not leak into later reads on the shared context, even if a load throws.
        var hint = context.BackendHints;
        GdsTicket[] tickets;
        try
        {
            context.BackendHints |= BackendHintEnum.Fastest | BackendHintEnum.Uncommitted;
            tickets = tinyTickets.Select(t => t.GetTicket(context, false)).ToArray();
        }
        finally
        {
            context.BackendHints = hint;
        }

        // Null tickets land in nonSync here, as in the async variant.
        nonSync = tickets.Where(x => x is null || (x.SyncState is not (SyncStateEnum.Success or SyncStateEnum.WaitAction))).ToArray();
        // Kept tickets are the exact complement of nonSync: non-null tickets whose state is
        // Success or WaitAction.
        tickets = tickets.Where(x => x is not null && (x.SyncState is SyncStateEnum.Success or SyncStateEnum.WaitAction)).ToArray();

        var voidedExists = Array.Empty<string>();
        // With both flags set, the list holds every ticket whose IsSystemVoid is not true (null
        // included), voided or not. With only notReissueVoided set, it holds tickets with IsVoided
        // true. Otherwise it stays empty.
        if (notReissueVoided && exceptSystemVoid)
        {
            voidedExists = tinyTickets
                .Where(t => t.IsSystemVoid != true)
                .Select(x => x.TicketNo)
                .ToArray();
        }
        else if (notReissueVoided && exceptSystemVoid == false)
        {
            voidedExists = tinyTickets
                .Where(t => t.IsVoided == true)
                .Select(x => x.TicketNo)
                .ToArray();
        }

        // пропуск тикета с ExchangeRefs, но без купонов.
        var existTickets = tickets.Where(x => x.Coupons.Any(c => !c.IsArunk && c.CouponStatus != GdsTicketCouponStatusEnum.Void) || voidedExists.Any(e => x.TicketNo == e)).ToArray();
        // Starts from every pax-on-segment pair as of the current UTC time; each coupon of a kept
        // ticket then removes the pairs it covers.
        var allCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false, false);
        foreach (var ticket in existTickets)
        {
            foreach (var coupon in ticket.Coupons)
            {
                // Every coupon of a kept ticket is matched, void or arunk ones included. RemoveAll
                // drops all pairs with the ticket's passenger tattoo and a segment equal to the
                // coupon, so duplicate pairs go together.
                allCombinations.RemoveAll(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) && x.SegmentDescriptor.Equals(coupon));
            }
        }

        // PartiallyTicketed is true only when some ticket was kept and some pair is still
        // uncovered. A booking with no kept tickets is never marked partial, even when every pair
        // is uncovered.
        if (existTickets.Length != 0 && allCombinations.Count > 0)
            book.PartiallyTicketed = true;
        else
            book.PartiallyTicketed = false;

        return allCombinations.ToArray();
    }
    
    /// <summary>
    /// Follows the same steps as the synchronous version, but awaits each ticket load in turn and
    /// returns nonSync inside the result instead of through an out parameter.
    /// </summary>
    public static async Task<NonTicketedCheckResult> GetNonTicketedPaxOnSegmentsAsync(GdsBooking book, DataContext context, GdsTicketTiny[] tinyTickets, bool notReissueVoided, bool exceptSystemVoid, CancellationToken ct)
    {
        var hint = context.BackendHints;
        var tickets = new List<GdsTicket>();
        try
        {
            context.BackendHints |= BackendHintEnum.Fastest | BackendHintEnum.Uncommitted;
            foreach (var tiny in tinyTickets)
            {
                var tkt = await tiny.GetTicketAsync(context, false, ct);
                // A ticket that fails to load stays as null and is reported as non-synchronized.
                tickets.Add(tkt);
            }
        }
        finally
        {
            context.BackendHints = hint;
        }

        var nonSync = tickets.Where(x => x is null || (x.SyncState is not (SyncStateEnum.Success or SyncStateEnum.WaitAction))).ToArray();
        // Removes exactly the tickets captured in nonSync, leaving only loaded tickets in the
        // Success or WaitAction state.
        tickets.RemoveAll(x => x is null || x.SyncState is not (SyncStateEnum.Success or SyncStateEnum.WaitAction));

        var voidedExists = Array.Empty<string>();
        if (notReissueVoided && exceptSystemVoid)
        {
            voidedExists = tinyTickets
                .Where(t => t.IsSystemVoid != true)
                .Select(x => x.TicketNo)
                .ToArray();
        }
        else if (notReissueVoided && exceptSystemVoid == false)
        {
            voidedExists = tinyTickets
                .Where(t => t.IsVoided == true)
                .Select(x => x.TicketNo)
                .ToArray();
        }

        // пропуск тикета с ExchangeRefs, но без купонов.
        var existTickets = tickets.Where(x => x.Coupons.Any(c => !c.IsArunk && c.CouponStatus != GdsTicketCouponStatusEnum.Void) || voidedExists.Any(e => x.TicketNo == e)).ToArray();
        // The pair list is built only after the hints are restored, so it is read under the
        // context's original backend hints.
        var allCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false, false);
        foreach (var ticket in existTickets)
        {
            foreach (var coupon in ticket.Coupons)
            {
                allCombinations.RemoveAll(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) && x.SegmentDescriptor.Equals(coupon));
            }
        }

        if (existTickets.Length != 0 && allCombinations.Count > 0)
            book.PartiallyTicketed = true;
        else
            book.PartiallyTicketed = false;

        return new NonTicketedCheckResult(allCombinations.ToArray(), nonSync);
    }
}
