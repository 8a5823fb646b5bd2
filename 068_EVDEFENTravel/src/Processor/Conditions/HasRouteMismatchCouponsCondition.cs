/*
 * Decides whether ticket coupons disagree with the booking's flight segments in the chosen ways.
 * Both entry points feed a ticket array into CheckTicketsAsync. For a whole booking, the ticket
 * data is first loaded under a temporary backend hint. CheckTicketsAsync normalizes
 * ComparedParameters in place, so later reads such as DisplayName see the masked value. It then
 * gets the differences from HasMismatchedCouponsCondition, records history, and filters the
 * differences through CalculateAwaitedFails. A selected mismatch makes the result true; failing
 * that, non-synchronized tickets decide the result through NonSyncIsTrue, with an optional email;
 * otherwise it is false.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Schedule changes", Order = 8)]
public class HasRouteMismatchCouponsCondition : GdsBookingCondition
{
    #region Helper consts
    /// <summary>
    /// Route-only differences; this set leaves out SegmentRemoved, SegmentStatus and
    /// AlternativeRoute.
    /// </summary>
    public const ComparedCouponParametersEnum RouteChecks =
        ComparedCouponParametersEnum.EndButNotCity | ComparedCouponParametersEnum.EndCity |
        ComparedCouponParametersEnum.DestinationButNotCity | ComparedCouponParametersEnum.DestinationCity |
        ComparedCouponParametersEnum.ReturnButNotCity | ComparedCouponParametersEnum.ReturnCity |
        ComparedCouponParametersEnum.OriginButNotCity | ComparedCouponParametersEnum.OriginCity |
        ComparedCouponParametersEnum.ConnectionNumberIncreased | ComparedCouponParametersEnum.ConnectionNumberDecreased;

    /// <summary>
    /// RouteChecks plus SegmentRemoved, SegmentStatus and AlternativeRoute, thirteen flags in all;
    /// any selection is masked to this set before it is used.
    /// </summary>
    public const ComparedCouponParametersEnum AllowedParameters = ComparedCouponParametersEnum.SegmentRemoved |
                                                                  ComparedCouponParametersEnum.EndButNotCity |
                                                                  ComparedCouponParametersEnum.EndCity |
                                                                  ComparedCouponParametersEnum.DestinationButNotCity |
                                                                  ComparedCouponParametersEnum.DestinationCity |
                                                                  ComparedCouponParametersEnum.ReturnButNotCity |
                                                                  ComparedCouponParametersEnum.ReturnCity |
                                                                  ComparedCouponParametersEnum.OriginButNotCity |
                                                                  ComparedCouponParametersEnum.OriginCity |
                                                                  ComparedCouponParametersEnum.ConnectionNumberIncreased |
                                                                  ComparedCouponParametersEnum.ConnectionNumberDecreased |
                                                                  ComparedCouponParametersEnum.SegmentStatus |
                                                                  ComparedCouponParametersEnum.AlternativeRoute;
    #endregion

    #region Constructors
    public HasRouteMismatchCouponsCondition() : base("Schedule changes", true)
    {
        // By default, a ticket that is not yet synchronized makes the condition true.
        NonSyncIsTrue = true;
        // The default selection is the route checks plus AlternativeRoute, which lets
        // CalculateAwaitedFails count differences that have no candidate segments.
        ComparedParameters = RouteChecks | ComparedCouponParametersEnum.AlternativeRoute;
    }
    #endregion

    #region Overrides of DisplayableProcessingElement
    public override bool HasProperties => true;
    public override string NameOfBlock => "Coupon route differs from segments";
    #endregion

    #region MismatchedCoupons
    [UIHint("ComparedRouteCouponParametersConditionEnum")]
    [Similar]
    public ComparedCouponParametersEnum ComparedParameters { get; set; }

    [Similar]
    public bool NonSyncIsTrue { get; set; }

    [Similar]
    public bool NotifyOnNonSync { get; set; }
    #endregion

    #region Overrides of Condition
    public override string DisplayName
    {
        get
        {
            // An empty selection gets a generic label instead of a list of parameter names.
            if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
                return "Coupon route differs from segments.";

            // The helper joins the selected parameter names with commas; they are split again so
            // ToHumanString can rejoin them with "or".
            string[] sections = ComparedCouponParametersEnumHelper
                .DifferencesToHumanString(ComparedParameters, ",")
                .Split(',');

            return $"Ticket coupon mismatch in {sections.ToHumanString("or")}.";
        }
    }

    public override string Description => "Allows you to check if the route of any ticket coupon differs from the route of corresponding segment.";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session,
        DataContext context,
        List<ConditionRestriction> restrictions,
        CancellationToken ct)
    {
        var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
        // The current hints are saved so the finally block can restore them exactly.
        var backendHints = context.BackendHints;
        GdsTicket[] tickets;

        try
        {
            // TicketTravelRoute is added only while the full tickets are fetched; the finally
            // block removes it even if GetTicket throws. Tickets whose GetTicket returns null are
            // dropped.
            context.BackendHints |= BackendHintEnum.TicketTravelRoute;
            tickets = tinyTickets.Select(t => t.GetTicket(context)).Where(x => x is not null).ToArray();
        }
        finally
        {
            context.BackendHints = backendHints;
        }

        return await CheckTicketsAsync(context, item, session, book, tickets, ct).ConfigureAwait(false);
    }

    protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
        GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // The per-ticket path checks only the given ticket and does not load the rest of the
        // booking's tickets.
        return CheckTicketsAsync(context, item, session, book, [tkt], ct);
    }

    private async Task<ConditionResultEx> CheckTicketsAsync(DataContext context, WorkItem item, GdsSession session, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
    {
        // With no tickets the result is false, whatever NonSyncIsTrue holds; the empty case is
        // recorded separately.
        if (tickets.Length == 0)
        {
            await HistoryItemHasRouteMismatchCouponsConditionNoTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
            return False;
        }

        // This writes back to the property. Undefined becomes all thirteen allowed flags, and any
        // other value loses the bits outside AllowedParameters.
        if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
            ComparedParameters = AllowedParameters;
        else
            ComparedParameters &= AllowedParameters;

        // Differences are computed against every allowed parameter, not just the selection, so
        // history and change records show all of them; only CalculateAwaitedFails applies the
        // selection.
        var results = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, tickets, DisplayName, true,
            HasMismatchedCouponsCondition.DefaultNormalStatuses,
            AllowedParameters,
            ct: ct).ConfigureAwait(false);

        var awaitedFails = CalculateAwaitedFails(ComparedParameters, results);

        await HistoryItemHasRouteMismatchCouponsConditionResultV2.RecordAsync(context, session, this, book.GetRealFlightSegments(context), tickets, results, ct).ConfigureAwait(false);

        // Change history is written only for tickets that have at least one difference with a
        // nonzero type.
        if (results.Length > 0 && results.Any(x => x.Differences.Any(d => d.DifferenceType != 0)))
        {
            await HistoryItemCouponChangeHistory.RecordAsync(context, session,
                results.Where(x => x.Differences.Any(d => d.DifferenceType != 0)),
                ct).ConfigureAwait(false);
        }

        // A selected mismatch decides the result before synchronization state is considered.
        if (awaitedFails.Length > 0)
        {
            await HistoryItemHasRouteMismatchCouponsConditionTrueV2.RecordAsync(context, session, this, awaitedFails, ct).ConfigureAwait(false);
            return True;
        }

        // Tickets in the Error state do not count as non-synchronized, only those that are neither
        // Synchronized nor Error.
        var nonSync = tickets.Where(x => x.SyncState != SyncStateEnum.Synchronized && x.SyncState != SyncStateEnum.Error).ToArray();

        // This point is reached only when no selected mismatch was found.
        if (nonSync.Length > 0)
        {
            var historyEvent = await HistoryItemHasRouteMismatchCouponsConditionNonSync.RecordAsync(context, session, this, nonSync, ct).ConfigureAwait(false);

            // The email body is the HTML of the non-sync history event just recorded.
            if (NotifyOnNonSync)
            {
                item.AttachEmail(
                    context, NonSyncTicketOnConditionEmail.Send(
                        context,
                        item,
                        DisplayName,
                        book.PNR,
                        historyEvent.ToHtmlString(context)));
            }

            // Any non-synchronized ticket settles the result by the NonSyncIsTrue setting alone.
            return NonSyncIsTrue ? True : False;
        }

        // All tickets are synchronized or in Error, and none has a selected mismatch.
        await HistoryItemHasRouteMismatchCouponsConditionFalseV2.RecordAsync(context, session, this, results, ct).ConfigureAwait(false);
        return False;
    }

    /// <summary>
    /// Find coupons whose difference set intersects with the condition's selected parameters.
    /// </summary>
    public static HasMismatchedCouponsCondition.TicketResultV2[] CalculateAwaitedFails(
        ComparedCouponParametersEnum comparedParameters,
        HasMismatchedCouponsCondition.TicketResultV2[] results)
    {
        // With AlternativeRoute selected, differences count even when they have no candidate
        // segments.
        var allowAlternativeRouteFallback = comparedParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute);

        // A ticket fails when one of its differences has a type sharing a bit with the selection,
        // and that difference either has candidate segments or the selection includes
        // AlternativeRoute, SegmentRemoved or SegmentStatus. For example, with a selection of
        // EndCity alone, an EndCity difference with no candidates does not count, but it does
        // count once AlternativeRoute is added to the selection. Tickets with null or empty
        // Differences never fail.
        var awaitedFails = results.Where(ticketResult =>
            ticketResult.Differences is { Length: > 0 } &&
            ticketResult.Differences.Any(diff =>
                (diff.CandidateSegments is { Length: > 0 }
                    || allowAlternativeRouteFallback
                    || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentRemoved)
                    || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus))
                && (diff.DifferenceType & comparedParameters) != 0));

        // The query is materialized so callers can test Length and pass the array on.
        return awaitedFails.ToArray();
    }
    #endregion
}
