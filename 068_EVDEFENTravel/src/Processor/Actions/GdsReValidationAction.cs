/*
 * Re-validates ticket coupons against the booking's flight segments when the two differ only in
 * allowed parameters. The single-ticket and whole-booking entry points both set carrier tickets
 * aside and pass the rest to ProcessTicketsAsync. That method computes the differences and rejects
 * any not tied to one coupon and one segment. It then builds coupon–segment pairs, checks each
 * carrier's settings and sends the revalidations ticket by ticket, committing and rereading the
 * booking on each ticket change and once at the end. Every outcome is written as a history event
 * into the shared result answer, and the returned state tells whether work succeeded, failed,
 * broke off or was unnecessary.
 */
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using HistoryItemCarriersTicketsFound = EVDEFEN.Travel.Processor.Actions.History.HistoryItemCarriersTicketsFound;
using HistoryItemReValidationError = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationError;
using HistoryItemReValidationInvalidPairsV2 = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationInvalidPairsV2;
using HistoryItemReValidationNoTickets = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationNoTickets;
using HistoryItemReValidationNoTicketsAfterFilter = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationNoTicketsAfterFilter;
using HistoryItemReValidationNoWorkV2 = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationNoWorkV2;
using HistoryItemRevalidationResult = EVDEFEN.Travel.Processor.Actions.History.HistoryItemRevalidationResult;
using HistoryItemRevalidationToRevalidate = EVDEFEN.Travel.Processor.Actions.History.HistoryItemRevalidationToRevalidate;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsReValidationAction : GdsActionBase
{
    /// <summary>
    /// Mask of the only differences this action may correct; ProcessTicketsAsync narrows
    /// ComparedParameters to it, so any difference with a bit outside the narrowed set is never
    /// revalidated.
    /// </summary>
    public const ComparedCouponParametersEnum AllowedParameters =
        ComparedCouponParametersEnum.MarketingCarrier |
        ComparedCouponParametersEnum.FlightNumber |
        ComparedCouponParametersEnum.ClassOfService |
        ComparedCouponParametersEnum.DepartureTime |
        ComparedCouponParametersEnum.DepartureDate |
        ComparedCouponParametersEnum.DepartureButNotCity |
        ComparedCouponParametersEnum.DepartureCity |
        ComparedCouponParametersEnum.ArrivalButNotCity |
        ComparedCouponParametersEnum.ArrivalCity;

    /// <summary>
    /// Both entry points cast resultData to ReValidationResultAnswer, so the type passed to the
    /// base must stay in step with those casts.
    /// </summary>
    public GdsReValidationAction(ComparedCouponParametersEnum comparedParameters, TicketFilter filter) : base(
        typeof(ReValidationResultAnswer), false, "Coupons revalidation")
    {
        ComparedParameters = comparedParameters;
        Filter = filter;
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Undefined stands for the whole AllowedParameters mask. ProcessTicketsAsync writes the
    /// narrowed value back into this property, so the narrowing stays in effect on later runs of
    /// the same instance.
    /// </summary>
    public ComparedCouponParametersEnum ComparedParameters { get; set; }

    /// <summary>
    /// Optional; when null, every ticket of the booking goes on to processing.
    /// </summary>
    public TicketFilter Filter { get; set; }

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    protected override async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt,
        GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var result = (ReValidationResultAnswer)resultData;

        // A carrier ticket is not revalidated; it is recorded and the action ends as Done rather
        // than Error.
        if (tkt.IsCarriersTicket)
        {
            result.HistoryEvent = await HistoryItemCarriersTicketsFound.RecordAsync(context, new[] { tkt }, ct)
                .ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Done;
        }

        // Wraps the one ticket in an array so it shares the whole-booking path.
        return await ProcessTicketsAsync(context, session, book, [tkt], result, ct).ConfigureAwait(false);
    }

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book,
        GdsSession session, DataContext context, CancellationToken ct)
    {
        var result = (ReValidationResultAnswer)resultData;
        var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

        if (Filter != null)
        {
            var list = new List<GdsTicketTiny>();
            foreach (var tinyTicket in tinyTickets)
            {
                // Only a definite true keeps a ticket; a null answer or a null Result drops it.
                if ((await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false))
                    ?.Result == true) list.Add(tinyTicket);
            }

            tinyTickets = list.ToArray();
            // A filter that removes every ticket gets its own history event. Without a filter, an
            // empty booking reaches the no-tickets check further down instead.
            if (tinyTickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemReValidationNoTicketsAfterFilter.RecordAsync(context, session,
                        Filter, ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Done;
            }
        }

        var backendHints = context.BackendHints;
        GdsTicket[] tickets;
        try
        {
            // NoWait is added only while the full tickets are loaded; the previous hints are
            // restored in finally, even if GetTicket throws.
            context.BackendHints |= BackendHintEnum.NoWait;
            tickets = tinyTickets.Select(t => t.GetTicket(context)).ToArray();
        }
        finally
        {
            context.BackendHints = backendHints;
        }

        // Unlike the single-ticket path, carrier tickets here are logged without ending the run,
        // and HistoryEvent is not set; only the remaining tickets go on.
        if (tickets.Any(x => x.IsCarriersTicket))
        {
            await HistoryItemCarriersTicketsFound.RecordAsync(context, tickets.Where(x => x.IsCarriersTicket).ToArray(),
                ct).ConfigureAwait(false);
            tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
        }

        // Reached when every ticket left after filtering was a carrier ticket.
        if (tickets.Length == 0)
        {
            result.HistoryEvent = await HistoryItemReValidationNoTickets.RecordAsync(context, session, ct)
                .ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Done;
        }

        return await ProcessTicketsAsync(context, session, book, tickets, result, ct).ConfigureAwait(false);
    }

    private async Task<ActionStateEnum> ProcessTicketsAsync(DataContext context, GdsSession session, GdsBooking book,
        GdsTicket[] tickets, ReValidationResultAnswer result, CancellationToken ct)
    {
        var differences = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(
            context,
            session,
            book,
            tickets,
            Title,
            false,
            HasMismatchedCouponsCondition.DefaultNormalStatuses,
            AllowedParameters,
            ct).ConfigureAwait(false);

        // Fails the whole run with Error, before anything is sent, if any difference has other
        // than exactly one candidate segment and one coupon. A null array also counts, because a
        // null length compares as not equal to 1.
        var nonValid = differences
            .Where(x => x.Differences?.Length > 0 && x.Differences.Any(d =>
                d.CandidateSegments?.Length != 1 || d.Coupons?.Length != 1)).ToArray();

        if (nonValid.Length > 0)
        {
            result.HistoryEvent = await HistoryItemReValidationInvalidPairsV2
                .RecordAsync(context, session, nonValid, ct)
                .ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Error;
        }

        // Undefined widens to the full mask; any other value keeps only its bits inside
        // AllowedParameters. For example, FlightNumber | ClassOfService stays unchanged. If no
        // bits survive the narrowing, no difference can qualify below, so the run ends as no work.
        if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
            ComparedParameters = GdsReValidationAction.AllowedParameters;
        else
            ComparedParameters &= GdsReValidationAction.AllowedParameters;

        // A ticket result qualifies when at least one of its differences touches a compared
        // parameter and nothing else. With FlightNumber compared, a FlightNumber-only difference
        // qualifies, but FlightNumber | DepartureTime does not. BuildPairs then pairs every
        // difference of that result, and null pairs are dropped.
        var toReValidate = differences
            .Where(x => x.Differences?.Length > 0 && x.Differences.Any(y =>
                (y.FilteredDifferenceType & ComparedParameters) != 0 &&
                (y.FilteredDifferenceType & ~ComparedParameters) == 0))
            .SelectMany(x => RevalidationPair.BuildPairs(x, tickets, book.GetAllFlightSegments(context)))
            .Where(x => x != null).ToArray();

        var realFlightSegments = book.GetRealFlightSegments(context);

        // Nothing qualified, so no pairs are passed to the history event and the run counts as
        // Done.
        if (toReValidate.Length == 0)
        {
            result.HistoryEvent = await HistoryItemReValidationNoWorkV2
                .RecordAsync(context, session, ComparedParameters, differences, realFlightSegments, tickets, null, ct)
                .ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Done;
        }

        // Fails pairs whose carrier is unknown, has no details or forbids revalidation. The
        // carrier is looked up again for each pair. Pairs that pass keep ReValidated null, which
        // is how the sending loop tells the pairs it still has to send from those already settled.
        foreach (var pair in toReValidate)
        {
            var carrier = await Carrier.GetCarrierAsync(pair.Ticket.CarrierCode, context, ct)
                .ConfigureAwait(false);
            switch (carrier)
            {
                case null:
                    pair.ReValidated = false;
                    pair.Error = "Cannot get information on carrier \"" + pair.Ticket.CarrierCode + "\".";
                    continue;
                case { } c:
                    var carrierDetails = await c.GetDetailsAsync(context, ct)
                        .ConfigureAwait(false);
                    if (carrierDetails == null)
                    {
                        pair.ReValidated = false;
                        pair.Error = $"Cannot get settings for carrier \"{c.Name}\" ({c.Code}).";
                        continue;
                    }

                    if (!carrierDetails.AllowReValidation)
                    {
                        pair.ReValidated = false;
                        pair.Error = $"Carrier \"{c.Name}\" ({c.Code}) does not allow revalidation.";
                    }

                    continue;
            }
        }

        // Every pair already failed the carrier checks, so nothing is sent: no work (Done).
        if (toReValidate.All(x => x.ReValidated.HasValue))
        {
            result.HistoryEvent = await HistoryItemReValidationNoWorkV2
                .RecordAsync(context, session, ComparedParameters, differences, realFlightSegments, tickets,
                    toReValidate, ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Done;
        }

        // The pairs are recorded and attached to the result before any call is sent, so the result
        // carries them even if a later step breaks off or throws.
        await HistoryItemRevalidationToRevalidate.RecordAsync(context, session, toReValidate, ct)
            .ConfigureAwait(false);
        result.RevalidationPairs = toReValidate;

        // ticketNo holds the ticket being worked on. Sorting by ticket number groups each ticket's
        // coupons, so the booking is committed once per ticket change. For example, pairs on
        // tickets A, A, B commit once before B and once after the loop.
        string ticketNo = null;
        var carrierBans = new List<string>();
        GdsSession.GdsFunctionResult reReadResult;
        foreach (var pair in toReValidate.OrderBy(x => x.Coupon.TicketNo))
        {
            if (pair.ReValidated.HasValue)
                continue;

            // After a carrier answers ErrorBreakForCarrier, its later pairs are failed here
            // without sending anything.
            if (carrierBans.Contains(pair.Ticket.CarrierCode))
            {
                pair.ReValidated = false;
                pair.Error = "Ticket revalidation for carrier " + pair.Ticket.CarrierCode + " was muted.";
                continue;
            }

            if (ticketNo == null)
                ticketNo = pair.Coupon.TicketNo;
            else if (ticketNo != pair.Coupon.TicketNo)
            {
                // If the commit fails, only the current pair is marked failed; later pairs are
                // left as they were, and the run stops with Break after the error is reported to
                // the work item.
                reReadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
                if (!reReadResult.OK)
                {
                    pair.ReValidated = false;
                    pair.Error = session.LastCommandError;
                    result.HistoryEvent = await HistoryItemErrorCommitReread
                        .RecordAsync(context, session, reReadResult, ct)
                        .ConfigureAwait(false);
                    result.ErrorInfo = result.HistoryEvent.ToString(context);
                    await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent)
                        .ConfigureAwait(false);
                    return ActionStateEnum.Break;
                }

                ticketNo = pair.Coupon.TicketNo;
            }

            var revalidationResult = await session
                .ReValidateCouponAsync(context, book, pair.Coupon, pair.FlightSegment, ct)
                .ConfigureAwait(false);
            if (revalidationResult == GdsSession.RevalidationResultEnum.Done)
            {
                pair.ReValidated = true;
                continue;
            }

            pair.ReValidated = false;
            // A failed call keeps the session's last error, or a generic text when there is none.
            pair.Error = session.LastCommandError ?? "Unspecified revalidation error.";

            // NotImplemented throws instead of recording an error event, so the loop and the final
            // commit are both skipped.
            if (revalidationResult == GdsSession.RevalidationResultEnum.NotImplemented)
            {
                pair.Error = $"Revalidation is not implemented for  {session.GDSType}";
                throw new NotImplementedException(pair.Error);
            }

            string carrierBan = null;
            // A carrier ban applies only to later pairs of the same carrier code; an empty code is
            // never banned.
            if (revalidationResult == GdsSession.RevalidationResultEnum.ErrorBreakForCarrier)
            {
                carrierBan = pair.Ticket.CarrierCode;
                if (!string.IsNullOrEmpty(carrierBan)) carrierBans.Add(carrierBan);
            }

            // Each failure overwrites HistoryEvent and ErrorInfo, so ErrorInfo ends up describing
            // the last failure, while HistoryEvent is later replaced by the result event.
            result.HistoryEvent = await HistoryItemReValidationError.RecordAsync(context, session, toReValidate,
                carrierBan, ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
        }

        // The final commit runs even when every pair sent in the loop failed.
        reReadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
        if (!reReadResult.OK)
        {
            result.HistoryEvent = await HistoryItemErrorCommitReread
                .RecordAsync(context, session, reReadResult, ct)
                .ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent).ConfigureAwait(false);
            return ActionStateEnum.Break;
        }

        result.HistoryEvent = await HistoryItemRevalidationResult.RecordAsync(context, session, toReValidate, ct)
            .ConfigureAwait(false);

        // Success only when every pair, including those failed by the carrier checks, ended true;
        // any pair marked false gives Error.
        return toReValidate.All(x => x.ReValidated.GetValueOrDefault())
            ? ActionStateEnum.Success
            : ActionStateEnum.Error;
    }
}
