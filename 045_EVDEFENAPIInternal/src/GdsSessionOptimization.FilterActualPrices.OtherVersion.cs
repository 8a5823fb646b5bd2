/*
 * Splits candidate price quotes into accepted and rejected by checking each one against the quotes
 * and ticket values already stored on the booking. Each rejection carries a reason code and a
 * readable text. There are two early exits: an empty input list, and a list where no quote can
 * give a reservation value. Otherwise the baggage conditions and a reference set of stored entries
 * are loaded once. Each quote then goes through total, tag, last-ticketing-date, per-segment and
 * fare-rule checks in that order, and the first check that fails decides its rejection. Two things
 * change during the run: the context's cache hint, briefly while fare rules are built, and the
 * ProblemBaggage of a segment descriptor that fails the baggage check.
 */
using System.Diagnostics;
using System.Globalization;
using Serilog;
using Serilog.Events;
using EVDEFEN.API.Internal.History;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.FareRule;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization: GdsSession
{
    /// <summary>
    /// Past the early exits, every input quote ends up in exactly one list. It goes to rejected
    /// when a check fails, which the `continue` statements or the final `reject` branch handle, and
    /// to accepted otherwise. Accepted quotes keep their input order.
    /// </summary>
    public async Task<PricesFilterResult<T>> FilterActualPricesAsync<T>(T[] list, PricesFilterParameters filterParameters,
        DataContext context, GdsBooking book, CancellationToken ct,
        PricingEvaluation? pricing = null) where T: GdsPQ
    {
        var logger = Log.ForContext<GdsSessionOptimization>();

        logger.Debug("Filter with \n{FilterParameters}\nfrom prices:\n{Prices}", filterParameters, string.Join("\r\n", list.Select((x) => x.Display())));
        // For Eltatra bookings the stored quotes are read only to be logged. Any exception is
        // swallowed so that logging can never stop the filter.
        if (book.GdsType.IsEltatraGds())
        {
            try
            {
                var pqs = book.GetLastPQs(context);
                logger.Debug("Filter booking PQs:\n{Pq}", string.Join("\r\n", pqs.Select((x) => x.Display())));
                pqs = null;
            }
            catch (Exception e)
            {
                var _ = e;
            }
        }

        // This exit returns a null rejected list, while the other exits return arrays.
        if (list.Length == 0)
            return new PricesFilterResult<T>([], null, "No prices to filter");

        // This applies only when every quote reports that its reservation value cannot be
        // calculated. If even one quote can be calculated, all quotes go through the checks below.
        if (list.All(x => x.IsCurrentReservationValueCanBeCalculated == false))
        {
            // Each quote is rejected as OtherReasons, using its own NoTotalReason when present and
            // a fixed text when it is null.
            return new PricesFilterResult<T>([], list.Select(x => new RejectedPq<T>(x, PqFilterRejectReasonEnum.OtherReasons, x.NoTotalReason ?? "Price doesn't contain total")).ToArray(),
                "Current reservation value cannot be calculated.");
        }

        var rejected = new List<RejectedPq<T>>();
        var accepted = new List<T>();
        // Each quote descriptor is mapped onto one of these booked segments by departure in the
        // segment loop below.
        var realFlightSegments = book.GetRealFlightSegments(context);
        // When allBaggage stays null, the baggage check at the end of the segment loop is skipped.
        PassengerBaggage[]? allBaggage = null;
        // Baggage is loaded only when a baggage check is requested and fare bases are not being
        // kept. With KeepFarebasises set, baggage is never compared, even if CheckBaggage is set.
        if (filterParameters.CheckBaggage != null && !filterParameters.KeepFarebasises)
        {
            allBaggage = await book.GetAllBaggageAsync(context, false, ct).ConfigureAwait(false);
            if (allBaggage == null || allBaggage.Length == 0)
            {
                logger.Debug("Baggage condition check is disabled as no current baggage conditions");
                allBaggage = null;
            }
            else if (allBaggage.All(x => x.RequiredFareBaggage?.IsZero ?? false))
            {
                logger.Debug("No required fare baggage in current conditions. So there is no need to check\n{@Baggage}", allBaggage);
                allBaggage = null;
            }
            else
            {
                logger.Debug("Current baggage conditions:\n{@Baggage}", allBaggage);
            }
        }

        // This is the reference set for the segment lookups and the tag match. Without a pricing
        // evaluation it holds the ticket values (none if null) followed by the last stored quotes,
        // so FirstOrDefault searches tickets first. With a pricing evaluation it holds only that
        // evaluation's actual entries.
        var ticketDicts = pricing == null
            ? (book.TicketValues ?? [])
                  .Concat<GdsStoredPqBase>(book.GetLastPQs(context))
                  .ToArray()
            : [..pricing.GetActuals(context, book)];

        foreach (var pq in list)
        {
            // Skip cancelled quotes
            if (pq.Total == null || pq.Total.IsInfinity)
            {
                rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.QuoteIsRejected, pq.Remark));
                continue;
            }
            
            // Entries with an equal tag drive the last-ticketing-date and fare-rule checks. The
            // per-segment lookups search the whole reference set instead.
            var similarTickets = ticketDicts
                .Where(x => TagHelper.TagsAreConsideredEqual(x.QuoteTag, pq.QuoteTag))
                .ToArray();

            if (similarTickets.Length == 0)
            {
                var reason = $"No {PqName(book.GdsType)} found in the reservation that matches quote {pq.Display(GdsPQ.DisplayFlags.Tag | GdsPQ.DisplayFlags.LastTicketingDate)}.";
                rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ReservationPqNotFound, reason));
                continue;
            }

            if (filterParameters.CheckLastTicketingDate)
            {
                // Calculate overall last ticketing date
                var temp = similarTickets.MinBy((x) => x.LastTicketingDate);

                if (temp?.LastTicketingDate != null)
                {
                    if (pq.LastTicketingDate == null)
                    {
                        var reason = $"Quote does not have a last ticketing date, but {PqName(book.GdsType)} does: {temp.LastTicketingDate?.ToSmartStringUtc(CultureInfo.InvariantCulture)}.";
                        rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.DifferentLastTicketingDate, reason));
                        continue;
                    }
                    else if (pq.LastTicketingDate.Value < temp.LastTicketingDate.Value)
                    {
                        var reason = $"New price quote has a more restrictive last ticketing date ({pq.LastTicketingDate.Value.ToSmartStringUtc(CultureInfo.InvariantCulture)}) than the current {PqName(book.GdsType)}: {temp.LastTicketingDate?.ToSmartStringUtc(CultureInfo.InvariantCulture)}.";
                        rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.NewQuoteMoreRestrictiveLastTicketingDate, reason));
                        continue;
                    }
                }
            }
            
            // Holds the first failure found for this quote. The fare-rule stage runs only while it
            // is still null.
            RejectedPq<T>? reject = null;
            
            // A quote with no segment descriptors skips all per-segment checks.
            foreach (var si in pq.FlightSegmentValuedDescriptors ?? [])
            {
                // Find segment idx by departure
                var seg = realFlightSegments.FirstOrDefault(s => s.DepartureCode == si.DepartureCode && s.DepartureDateTime.Date == si.DepartureDate.Date
                    && string.Equals(SegmentCabin(s), SegmentCabin(si), StringComparison.Ordinal))
                    ?? realFlightSegments.FirstOrDefault(s => s.DepartureCode == si.DepartureCode && s.DepartureDateTime.Date == si.DepartureDate.Date)
                    ?? realFlightSegments.FirstOrDefault(s => s.DepartureCode == si.DepartureCode);

                // With no booked segment from this departure, the quote is rejected and its
                // remaining descriptors are not examined.
                if (seg == null)
                {
                    var reason = $"No segment in reservation for descriptor {si.DepartureCode}{si.ArrivalCode} {si.DepartureDate.Date.ToString("ddMMMyy").ToUpperInvariant()}";
                    reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ReservationSegmentNotFound, reason: reason);
                    break;
                }

                // A descriptor with no reservation class on a segment whose equipment is "TRN"
                // skips every remaining check for that descriptor: fare basis, brand, cabin, class
                // and baggage.
                if (si.ReservationClassCode == null && seg.AirEquipType == "TRN")
                    continue;
                
                // An entry qualifies if it has a descriptor on the booked segment's departure code
                // and date with both prices present. Both a null price and a NaN price count as
                // missing.
                bool IsSuitableSegment(GdsStoredPqBase quote)
                {
                    if (si.ReservationClassCode == null && seg.AirEquipType == "TRN")
                        return true;
                    var m = quote.FlightSegmentValuedDescriptors?.FirstOrDefault(m => m.DepartureCode == seg.DepartureCode && m.DepartureDate.Date == seg.DepartureDateTime.Date
                        && !float.IsNaN(m.SegmentPriceDisplayCurrency ?? float.NaN)
                        && !float.IsNaN(m.SegmentPrice ?? float.NaN));
                    if (m != null)
                        return true;
                    return false;
                }
                
                // Get suitable price
                var useful = ticketDicts.FirstOrDefault(IsSuitableSegment);
                // This repeats the predicate from IsSuitableSegment, so sug is non-null exactly
                // when useful is non-null.
                var sug = useful?.FlightSegmentValuedDescriptors?.FirstOrDefault(m => m.DepartureCode == seg.DepartureCode && m.DepartureDate.Date == seg.DepartureDateTime.Date
                    && !float.IsNaN(m.SegmentPriceDisplayCurrency ?? float.NaN)
                    && !float.IsNaN(m.SegmentPrice ?? float.NaN));

                // No stored entry prices this booked segment, so there is nothing to compare the
                // quote against.
                if (useful == null)
                {
                    var reason = $"No {PqName(book.GdsType)} found in the reservation that matches segment {si.DepartureCode}{si.ArrivalCode} and any passenger with indices {pq.PaxIndexes.JoinLiterary(" or ")} from the quote with fare basis {si.FareBasis}.";
                    reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ReservationPqNotFound, reason: reason);
                    break;
                }
                
                // The fare basis is compared as a string with the stored descriptor's value. Two
                // nulls count as equal.
                if (filterParameters.KeepFarebasises)
                {
                    if (sug?.FareBasis != si.FareBasis)
                    {
                        var reason = $"Farebasis '{si.FareBasis}' from quote of {si.DepartureCode}{si.ArrivalCode} is not equals to farebasis '{sug?.FareBasis}' from booked segment.";
                        reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.SegmentHasDifferentFareBasisCodes, reason: reason);
                        break;
                    }
                }


                // Brand codes are compared the same way. A null code is shown as "-empty-" only in
                // the reason text.
                if (filterParameters.KeepBrands)
                {
                    if (sug?.BrandCode != si.BrandCode)
                    {
                        var reason = $"{BrandName(book.GdsType)} '{si.BrandCode ?? "-empty-"}' from quote of {si.DepartureCode}{si.ArrivalCode} is not equals to {BrandName(book.GdsType)} '{sug?.BrandCode ?? "-empty-"}' from booked segment.";
                        reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.SegmentHasDifferentBrand, reason: reason);
                        break;
                    }
                }

                // The cabin is compared with the stored descriptor's cabin.
                if (filterParameters.KeepCabins)
                {
                    if (sug?.Cabin != si.Cabin)
                    {
                        var reason = $"Cabin '{si.Cabin.ToString() ?? "-empty-"}' from quote of {si.DepartureCode}{si.ArrivalCode} is not equals to Cabin '{sug?.Cabin.ToString() ?? "-empty-"}' from booked segment.\r\n";
                        reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.SegmentHasDifferentCabin, reason: reason);
                        break;
                    }
                }
                
                // The reservation class is compared with the booked segment itself, not with the
                // stored entry.
                if (filterParameters.CheckBookingClass && seg.ReservationClassCode != si.ReservationClassCode)
                {
                    var reason = $"Class '{si.ReservationClassCode}' from quote of {si.DepartureCode}{si.ArrivalCode} is not equals to class '{seg.ReservationClassCode}' from booked segment.";
                    reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.SegmentHasDifferentReservationClass, reason: reason);
                    break;
                }

                if (filterParameters.CheckBaggage != null && allBaggage != null)
                {
                    // Each passenger index in the new condition is matched to the loaded baggage
                    // by PaxIndex.
                    var requestedBaggage = si.GetBaggageCondition(pq);
                    foreach (var paxIndex in requestedBaggage.PaxIndexes)
                    {
     
                        var existingBaggage = allBaggage.FirstOrDefault(x => x.PaxIndex == paxIndex);
                        // A passenger with no loaded baggage rejects the quote. The debug log
                        // dumps all loaded baggage next to the new condition.
                        if (existingBaggage == null)
                        {
                            var reason = $"Required baggage value not found for passenger {paxIndex ?? "-null-"} on segment {requestedBaggage.ToHumanString(false)}";
                            logger.Debug("allBaggage:\n\t{OldBaggage}\nnewSegCond:\n\t{NewBaggage}\npaxIndex:\n\t{PaxIndex}", string.Join("\r\n\t", allBaggage.Select(Display)), requestedBaggage.ToHumanString(true), paxIndex);
                            reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.RequestedBasisBaggageNotFound, reason: reason);
                            break;
                        }

                        var requiredConditions = existingBaggage.RequiredFareBaggage;
                        
                        // A passenger who needs no baggage under the current fare cannot be made
                        // worse off.
                        if (requiredConditions == null || requiredConditions.IsZero)
                            continue;

                        // In Bagwise mode, only a new condition of zero counts as worse. Every
                        // other mode compares the two conditions with IsBaggageConditionWorse.
                        var isWorseRequired = filterParameters.CheckBaggage.Value switch
                        {
                            CheckBaggageConditionEnum.Bagwise => requestedBaggage.Condition.IsZero,
                            _ => requestedBaggage.Condition.IsBaggageConditionWorse(requiredConditions)
                        };

                        if (isWorseRequired)
                        {
                            // The failing requirement is stored on the quote's own descriptor, so
                            // the caller can see it on the input quote.
                            si.ProblemBaggage = requiredConditions;
                            var reason = $"Required baggage: {existingBaggage.RequiredBaggageToHumanString(context, book)} \nNew baggage: {requestedBaggage.ToHumanString(false)}";
                            reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.RequestedBasisBaggageWorseThanRequired, reason: reason);
                            break;
                        }
                    }
                    
                    // The `break` above leaves only the passenger loop, so the rejection is passed
                    // on to stop the descriptor loop here.
                    if (reject != null)
                        break;
                }
            }

            // Fare rules are checked only if the quote has passed every segment check and at least
            // one fare-rule criterion is set. A null FareRulePqDecisions then throws an
            // ArgumentNullException.
            if (reject == null && filterParameters.CheckFareRules != null && !filterParameters.CheckFareRules.IsEmpty)
            {
                ArgumentNullException.ThrowIfNull(filterParameters.FareRulePqDecisions);

                foreach (var lastPq in similarTickets)
                {
                    var comment = string.Empty;
                    // The reference decision is found by tag. If it is missing, all four actions
                    // are Unknown and the comment text says they are assumed allowed.
                    var pqDecision = filterParameters.FareRulePqDecisions.FirstOrDefault((x) => x.Tag == lastPq.QuoteTag)?.Decision;

                    if (pqDecision == null)
                    {
                        pqDecision = new GeneralizedDecision(GeneralizedPossibilityEnum.Unknown, GeneralizedPossibilityEnum.Unknown, GeneralizedPossibilityEnum.Unknown, GeneralizedPossibilityEnum.Unknown);
                        comment = $"Reference Fare Rule decision not found for {lastPq.Tattoo}. All actions are assumed to be allowed.\n";
                    }
                    else if (pqDecision is { RefundBefore: GeneralizedPossibilityEnum.No, RefundAfter: GeneralizedPossibilityEnum.No, ChangeBefore: GeneralizedPossibilityEnum.No, ChangeAfter: GeneralizedPossibilityEnum.No })
                    {
                        continue;
                    }

                    GeneralizedDecision? pqDecisionActual = null;

                    // A quote without fare components is given a decision that forbids all four
                    // actions, and no fare rule is fetched.
                    if (pq.FareComponents == null || pq.FareComponents.Length == 0)
                    {
                        pqDecisionActual = new GeneralizedDecision(GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No);
                        comment = "The quote contains no fare components. Fare rules will not be retrieved. All actions are assumed to be prohibited.\n";
                    }
                    else
                    {
                        // The modifiers are built from the quote once and shared by all of its
                        // fare components.
                        var modifiers = new GdsFareRuleModifiers(pq);
                        foreach (var fareComponent in pq.FareComponents)
                        {
                            // Each component gets its own statistics, which are recorded in
                            // history when no rule is found.
                            var fareRuleStatistics = new ProcessingStatistic();
                            
                            // The cache is turned off only for the build. The `finally` block
                            // restores the previous hint even if BuildAsync throws or is
                            // cancelled.
                            var cacheUse = context.CacheUse;
                            FareRule.FareRule? fareRule;
                            try
                            {
                                context.CacheUse = CacheUseHint.No;
                                fareRule = await FareRule.FareRule.BuildAsync(context, book.GdsType, fareComponent, pq.PCC, modifiers, ct,
                                    fareRuleStatistics, pq.FareComponents, ["16"]).ConfigureAwait(false);
                            }
                            finally
                            {
                                context.CacheUse = cacheUse;
                            }
                            
                            // A component without a fare rule records a history item and sets
                            // every action to No. The `break` stops the remaining components, so
                            // this decision is final for the quote.
                            if (fareRule == null)
                            {
                                HistoryItemFindBetterValueNoFareRuleForEvaluation.Record(context, pq.Tattoo, fareComponent, fareRuleStatistics.Error);
                                comment = $"Fare Rule not found for fare component {fareComponent}. All actions are assumed to be prohibited.\n";
                                pqDecisionActual = new GeneralizedDecision(GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No, GeneralizedPossibilityEnum.No);
                                break;
                            }

                            // The cast always succeeds because T is constrained to GdsPQ.
                            var decision = fareRule.ApplyRealPq(context, book, (GdsPQ)pq, fareComponent, statistic: fareRuleStatistics).GetGeneralizedDecision();

                            // Components are combined action by action, keeping the worse value.
                            // For example, if one component allows refund before departure and
                            // another does not, the quote's refund-before result is the worse of
                            // the two.
                            pqDecisionActual = pqDecisionActual == null
                                ? decision
                                : new GeneralizedDecision(
                                    pqDecisionActual.RefundBefore.TakeWorse(decision.RefundBefore),
                                    pqDecisionActual.RefundAfter.TakeWorse(decision.RefundAfter),
                                    pqDecisionActual.ChangeBefore.TakeWorse(decision.ChangeBefore),
                                    pqDecisionActual.ChangeAfter.TakeWorse(decision.ChangeAfter)
                                );
                        }
                    }

                    // The Fare Rule check gives priority to the flag before performing a comparison
                    if (reject == null)
                    {
                        // pqDecisionActual is always set at this point. Either there were no
                        // components, or the component loop ran at least once and assigned it.
                        Debug.Assert(pqDecisionActual != null, "pqDecision != null");
                        // An action is checked only when the reference does not forbid it.
                        // CheckLessPermissive rejects a quote whose value is not at least as good
                        // as the reference. BerRequired rejects only a quote that forbids the
                        // action outright. Any other criterion value never rejects.
                        if (pqDecision.RefundBefore != GeneralizedPossibilityEnum.No)
                        {
                            if (filterParameters.CheckFareRules.RefundBefore == CheckFareRulesCriteriaEnum.CheckLessPermissive && !GeneralizedPossibilityEnumHelper.IsAtLeastAsGoodAs(pqDecisionActual.RefundBefore, pqDecision.RefundBefore))
                            {
                                var reason = $"{comment}The reference fare rule is {pqDecision.RefundBefore.ToHumanString()} for refund before departure, but the quote rule is {pqDecisionActual.RefundBefore.ToHumanString()}.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            else if (filterParameters.CheckFareRules.RefundBefore == CheckFareRulesCriteriaEnum.BerRequired && pqDecisionActual.RefundBefore == GeneralizedPossibilityEnum.No)
                            {
                                var reason = $"{comment}The quote fare rule does not allow refunds before departure, but this capability is required.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            
                            // This `break` leaves the loop over tag-matched entries. The first
                            // failing entry and action decide the reason, and any pending comment
                            // text goes first.
                            if (reject != null)
                                break;
                        }

                        // Refund after departure follows the same two rules as refund before
                        // departure.
                        if (pqDecision.RefundAfter != GeneralizedPossibilityEnum.No)
                        {
                            if (filterParameters.CheckFareRules.RefundAfter == CheckFareRulesCriteriaEnum.CheckLessPermissive && !GeneralizedPossibilityEnumHelper.IsAtLeastAsGoodAs(pqDecisionActual.RefundAfter, pqDecision.RefundAfter))
                            {
                                var reason = $"{comment}The reference fare rule is {pqDecision.RefundAfter.ToHumanString()} for refund after departure, but the quote rule is {pqDecisionActual.RefundAfter.ToHumanString()}.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            else if (filterParameters.CheckFareRules.RefundAfter == CheckFareRulesCriteriaEnum.BerRequired && pqDecisionActual.RefundAfter == GeneralizedPossibilityEnum.No)
                            {
                                var reason = $"{comment}The quote fare rule does not allow refunds after departure, but this capability is required.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            
                            if (reject != null)
                                break;
                        }

                        // Exchange before departure follows the same two rules.
                        if (pqDecision.ChangeBefore != GeneralizedPossibilityEnum.No)
                        {
                            if (filterParameters.CheckFareRules.ChangeBefore == CheckFareRulesCriteriaEnum.CheckLessPermissive && !GeneralizedPossibilityEnumHelper.IsAtLeastAsGoodAs(pqDecisionActual.ChangeBefore, pqDecision.ChangeBefore))
                            {
                                var reason = $"{comment}The reference fare rule is {pqDecision.ChangeBefore.ToHumanString()} for exchange before departure, but the quote rule is {pqDecisionActual.ChangeBefore.ToHumanString()}.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            else if (filterParameters.CheckFareRules.ChangeBefore == CheckFareRulesCriteriaEnum.BerRequired && pqDecisionActual.ChangeBefore == GeneralizedPossibilityEnum.No)
                            {
                                var reason = $"{comment}The quote fare rule does not allow exchange before departure, but this capability is required.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }

                            if (reject != null)
                                break;
                        }

                        // Exchange after departure follows the same two rules.
                        if (pqDecision.ChangeAfter != GeneralizedPossibilityEnum.No)
                        {
                            if (filterParameters.CheckFareRules.ChangeAfter == CheckFareRulesCriteriaEnum.CheckLessPermissive && !GeneralizedPossibilityEnumHelper.IsAtLeastAsGoodAs(pqDecisionActual.ChangeAfter, pqDecision.ChangeAfter))
                            {
                                var reason = $"{comment}The reference fare rule is {pqDecision.ChangeAfter.ToHumanString()} for exchange after departure, but the quote rule is {pqDecisionActual.ChangeAfter.ToHumanString()}.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            else if (filterParameters.CheckFareRules.ChangeAfter == CheckFareRulesCriteriaEnum.BerRequired && pqDecisionActual.ChangeAfter == GeneralizedPossibilityEnum.No)
                            {
                                var reason = $"{comment}The quote fare rule does not allow exchange after departure, but this capability is required.";
                                reject = new RejectedPq<T>(pq, PqFilterRejectReasonEnum.ConditionSetDoNotSatisfyFareRule, reason: reason);
                            }
                            
                            if (reject != null)
                                break;
                        }
                    }
                }
            }

            // Each quote that reaches this point lands in exactly one of the two lists.
            if (reject == null)
                accepted.Add(pq);
            else
                rejected.Add(reject);
        }

        // When nothing is accepted, every rejection is logged and returned with an empty accepted
        // array and a message.
        if (accepted.Count == 0)
        {
            logger.Debug("All filtered:\n{Rejected}", string.Join("\n\n", rejected.Select((x) => x.Display())));
            return new PricesFilterResult<T>([], rejected.ToArray(), "Cannot find prices with requested parameters.");
        }

        // The accepted list is formatted only when its log level is on. It is logged at Debug for
        // Eltatra and at Verbose otherwise.
        var logLevel = book.GdsType.IsEltatraGds() ? LogEventLevel.Debug : LogEventLevel.Verbose;
        if (logger.IsEnabled(logLevel))
            logger.Write(logLevel, "Filtering result:\n{Prices}", string.Join("\n\n", accepted.Select((x) => x.Display())));

        // The result holds the accepted quotes and the rejections, which may be empty.
        return new PricesFilterResult<T>(accepted.ToArray(), rejected.ToArray());


        // Formats one passenger's baggage for the debug log written when a passenger's baggage is
        // missing. It uses the method's context and booking.
        string Display(PassengerBaggage x)
        {
            return new CheckBaggageRequirement.BaggageDescriptor(context, book,x, "- ").ToString();
        }
    }
}
