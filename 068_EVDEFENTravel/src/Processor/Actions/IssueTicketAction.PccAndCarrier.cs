#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Guard;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using DataFabricHelper = EVDEFEN.Travel.DataFabric.DataFabricHelper;
using Order = EVDEFEN.Travel.DataFabric.Order;

#endregion

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        private void UpdatePqTattoos(DataContext context, GdsBooking book, WorkItem workItem,
            ToTicketDescriptor[] toTicket
        )
        {
            var lastPqs = book.GetLastPQs(context);
            toTicket.ForEach(tt =>
                {
                    // Prefer a PQ with exactly the same passengers and the same segment set. Fall
                    // back to one that shares at least one passenger.
                    var pq = lastPqs
                        .FirstOrDefault(x => x.SamePaxes(tt.PaxTattoos) &&
                                             x.SegmentTattoos(book.GetRealFlightSegments(context))
                                                 .IsEqualSets(tt.SegmentTattoos));
                    if (pq == null)
                    {
                        pq = lastPqs
                            .FirstOrDefault(x => x.HasOneOfPaxes(tt.PaxTattoos) &&
                                                 x.SegmentTattoos(book.GetRealFlightSegments(context))
                                                     .IsEqualSets(tt.SegmentTattoos));
                        // With no PQ on the descriptor's segments, the descriptor keeps its old
                        // tattoo and carrier, and the whole action is rerun.
                        if (pq == null)
                        {
                            _fullRerun = true;
                            Logger.Debug("Request FullRerun after PQ changes");
                        }
                    }

                    if (pq != null)
                    {
                        Logger.Debug("Change PQ tattoo from {PqTattooOld} to {PqTattooNew}", tt.PqTattoo, pq.Tattoo);
                        tt.PqTattoo = pq.Tattoo;
                        tt.SetBaseIssuingCarrier(pq.GetCarrier(context));
                    }
                }
            );
        }

#if false // older form (mask commands, RetryState/Done/Wait) built nowhere: the built RecreateMaskAsync is in IssueTicketAction.RecreateMask.cs
        private async Task<ActionStateEnum> RecreateMaskAsync(DataContext context, WorkItem workItem,
                                                              GdsBooking book, GdsSession session,
                                                              TicketingInfo ticketingInfo,
                                                              GdsIssueTicketActionAnswer answer,
                                                              CancellationToken ct
        )
        {
            var recreateMaskResult = await CreateIssueTicketMaskAsync(context, workItem,
                ticketingInfo.TicketingPcc, book, answer, ticketingInfo.PricingPccs,
                false, ct).ConfigureAwait(false);
            // A retryable failure returns before the null-result check, so a retry is never turned
            // into an exception.
            if (!recreateMaskResult.Success && recreateMaskResult.IsRetry)
                return RetryState(answer, recreateMaskResult.WaitInterval);

            if (recreateMaskResult.Result == null)
                throw ErrorCodes.CannotCreateIssueTicketMask.ToException();

            if (recreateMaskResult.FullRerun)
                NeedFullRerun(workItem);
            // The answer's error and status are reset and linked to the current history record,
            // and the action retries after 5000 ms. Any mask in the result is not sent.
            if (recreateMaskResult.RefreshAnswer)
            {
                answer.ErrorInfo = null;
                answer.Status = ProcessStateEnum.None;
                answer.HistoryRecord = workItem.HistoryRecordCurrent?.GetDbId(context);
                return RetryState(answer, 5000);
            }

            var r = recreateMaskResult.Result;

            // Only the first mask with OK status is sent. If there is none, nothing goes to the
            // GDS and the action is Done rather than Wait.
            var forIssueMask = r.Masks.FirstOrDefault(x => x.Status == GdsCreateIssueTicketMaskResult.OkStatus);
            if (forIssueMask != null)
            {
                GdsAnswer gdsAnswer = await session.SendCommandAsync(context, forIssueMask.Command, forIssueMask.ActPrice,
                    null, ct).ConfigureAwait(false);
                forIssueMask.SetResult(gdsAnswer);
            }

            // A full rerun requested by the result ends the action as Done even when a mask was
            // just sent, so Wait is never returned in that case.
            if (r.FullRerun)
            {
                Logger.Debug("Request FullRerun after recreate issue ticket mask");
                NeedFullRerun(workItem);
                return Done(answer);
            }

            return forIssueMask != null ? Wait(answer) : Done(answer);
        }
#endif

        private static async Task<TicketingInfo> DetermineTicketingPccAndPricingAsync(
            DataContext context,
            bool needPricing,
            bool useExistsPq,
            string defaultPcc,
            string operationalPcc,
            string pqPcc,
            string pqCurrency,
            GdsEnum gds,
            bool writeHistory,
            string[] processingCarriers,
            CancellationToken ct)
        {
            var info = new TicketingInfo
            {
                NeedPricing = needPricing
            };
            var ticketingCurrency = pqCurrency;

            var pqOffice = string.IsNullOrWhiteSpace(pqPcc) ? null : await GdsOfficeInfo
                .GetOfficeInfoAsync(context, gds, pqPcc, false, ct).ConfigureAwait(false);
            var pqCountry = pqOffice == null ? null : await pqOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
            var defaultOffice = string.IsNullOrWhiteSpace(defaultPcc) ? null : await GdsOfficeInfo
                .GetOfficeInfoAsync(context, gds, defaultPcc, false, ct).ConfigureAwait(false);
            var operationalOffice = string.IsNullOrWhiteSpace(operationalPcc) ? null : await GdsOfficeInfo
                .GetOfficeInfoAsync(context, gds, operationalPcc, false, ct).ConfigureAwait(false);
            // An operational office that can issue tickets always wins. Repricing is then needed
            // when there is no PQ office (except FlyDubai), or when the PQ came from another PCC
            // in a different country.
            if (operationalOffice?.CanTicketing == true)
            {
                info.TicketingPcc = operationalPcc;
                if (pqOffice == null)
                {
                    if (gds != GdsEnum.FlyDubai) info.NeedPricing = true;
                }
                else
                {
                    // pqOffice is never null in this branch, so only the PCC inequality matters
                    // here.
                    var needPricingPq = pqPcc != operationalPcc && pqOffice != null;
                    if (needPricingPq)
                        needPricingPq = await operationalOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false) !=
                                        pqCountry;
                    if (needPricingPq)
                    {
                        info.NeedPricing = true;
                    }
                }
            }
            else if (useExistsPq)
            {
                if (pqOffice == null)
                {
                    info.TicketingPcc = defaultPcc;
                    if (gds != GdsEnum.FlyDubai) info.NeedPricing = true;
                }
                else if (pqOffice.CanTicketing)
                {
                    info.TicketingPcc = pqPcc;
                }
                else
                {
                    info.TicketingPcc = defaultPcc;
                    var needPricingPq = defaultOffice == null;
                    if (!needPricingPq)
                        needPricingPq = await defaultOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false) != pqCountry;
                    if (needPricingPq)
                    {
                        info.NeedPricing = true;
                    }
                }
            }
            else
            {
                info.TicketingPcc = defaultPcc;
            }

            var ticketingOffice = string.IsNullOrWhiteSpace(info.TicketingPcc) ? null : await GdsOfficeInfo
                .GetOfficeInfoAsync(context, gds, info.TicketingPcc, false, ct).ConfigureAwait(false);
            // Even when no repricing has been requested yet, it is still forced by an unknown
            // ticketing office, a missing PQ office, a currency mismatch, or a country or PCC
            // mismatch.
            if (!info.NeedPricing)
            {
                if (ticketingOffice == null)
                {
                    // Falling back to the default PCC here keeps the PCC even when it is empty, so
                    // TicketingOffice stays as the unknown office looked up above.
                    info.TicketingPcc = defaultPcc;
                    info.NeedPricing = true;
                }
                else if (pqOffice == null)
                {
                    info.NeedPricing |= gds != GdsEnum.FlyDubai;
                }
                else
                {
                    ticketingCurrency = ticketingOffice.Currency;
                    // The office's additional currency is accepted when it equals the PQ currency,
                    // so no repricing is needed for currency alone. For example, an office in EUR
                    // with additional USD and a PQ in USD gives USD.
                    if (ticketingCurrency != pqCurrency && ticketingOffice.AdditionalCurrency == pqCurrency)
                    {
                        ticketingCurrency = pqCurrency;
                        Log.ForContext<IssueTicketAction>().Debug("Use additional currency {Currency} to ticketing",
                            ticketingCurrency);
                    }

                    var ticketingCountry = await ticketingOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                    if (ticketingCurrency != pqCurrency || (useExistsPq && ticketingCountry != pqCountry) ||
                        (!useExistsPq && info.TicketingPcc != pqPcc)
                    )
                        info.NeedPricing = true;
                }
            }

            if (writeHistory)
                History.HistoryItemIssueTicketInfo.Record(context, gds, defaultPcc, defaultOffice, pqPcc, pqOffice,
                    pqCurrency, operationalPcc, operationalOffice, info.TicketingPcc, ticketingOffice,
                    ticketingCurrency, info.NeedPricing);

            info.DefaultOffice = defaultOffice;
            info.PqOffice = pqOffice;
            info.OperationalOffice = operationalOffice;
            info.TicketingOffice = ticketingOffice;
            var pricingPccs = new List<string>();
            // The PQ PCC is tried first only when no processing carriers are set and the PQ and
            // ticketing offices are in the same country. The ticketing PCC is always added last.
            if ((processingCarriers?.Length ?? 0) == 0)
            {
                var ticketingCountry = info.TicketingOffice is null
                                           ? null
                                           : await info.TicketingOffice.GetCountryCodeAsync(context, ct)
                                               .ConfigureAwait(false);
                if (pqOffice != null && ticketingOffice != null && pqCountry == ticketingCountry)
                    pricingPccs.Add(pqPcc);
            }

            pricingPccs.Add(info.TicketingPcc);
            info.SetPricingPccs(pricingPccs.ToArray());

            return info;
        }

        private async Task WriteInfantSsrAsync(DataContext context, GdsSession session, GdsBooking book,
                                               WorkItem workItem, CancellationToken ct
        )
        {
            // The set is rebuilt on every call, so an infant flagged on an earlier run is dropped
            // once its SSRs are fine.
            _infantWithWrongSsr.Clear();
            var realFlightSegments = book.GetRealFlightSegments(context);

            var infants = book.GetPassengers(context).Where(x => x.IsInfant).ToArray();
            if (infants.Length != 0)
            {
                var ssrs = book.SpecialServiceRequests ?? Array.Empty<GdsSsr>();
                foreach (var infant in infants)
                {
                    // Check is set
                    Log.ForContext<IssueTicketAction>().Debug("Check infant SSR for {FullName}", infant.FullName);
                    var segmentWithoutInfInfo = SegmentsWithoutInfInfo(context, session, book, ssrs, infant, out var wrongStatusSsrs);

                    if (segmentWithoutInfInfo.Count > 0)
                    {
                        if (wrongStatusSsrs.Count > 0)
                        {
                            await History.HistoryItemSsrInfNonHk.RecordAsync(context, session, infant.FullName,
                                segmentWithoutInfInfo, wrongStatusSsrs, ct).ConfigureAwait(false);
                            _infantWithWrongSsr.Add(infant.PaxIndex, segmentWithoutInfInfo.ToArray());
                            // The first infant whose SSR has a problem status ends the whole
                            // method. Later infants are neither checked nor given SSRs, and only
                            // this infant is recorded in _infantWithWrongSsr.
                            return;
                        }

                        // When every real segment lacks the SSR, null is passed instead of a
                        // segment list. For example, 3 missing out of 3 segments gives null, while
                        // 2 out of 3 passes those two.
                        var forSegments = segmentWithoutInfInfo.Count == realFlightSegments.Length
                                              ? null
                                              : segmentWithoutInfInfo.ToArray();
                        if (await session.AddInfantSsrAsync(context, book, infant, forSegments, ct)
                                .ConfigureAwait(false))
                        {
                            History.HistoryItemSsrInfAdded.Record(
                                context, session, infant.FullName, segmentWithoutInfInfo);
                        }
                        else
                        {
                            History.HistoryItemSsrInfAddError.Record(
                                context, session, infant.FullName, segmentWithoutInfInfo);
                        }
                    }
                }
            }
        }

        public static List<GdsFlightSegment> SegmentsWithoutInfInfo(DataContext context, GdsSession session,
                                                                    GdsBooking book, GdsSsr[] ssrs,
                                                                    GdsPassenger infant,
                                                                    out List<GdsSsr> wrongStatusSsrs
        )
        {
            var realFlightSegments = book.GetRealFlightSegments(context);
            var segmentWithoutInfInfo = realFlightSegments.ToList();
            wrongStatusSsrs = [];
            foreach (var ssr in ssrs)
            {
                if (!session.IsInfantSsr(context, book, infant, ssr)) continue;
                // A null status is accepted like HK or KK. Any other status is collected as wrong
                // and does not reduce the list of uncovered segments.
                if (ssr.Status != null && ssr.Status != "HK" && ssr.Status != "KK")
                {
                    // SSR have problem status
                    wrongStatusSsrs.Add(ssr);
                    continue;
                }

                var ssrSegments = ssr.References?
                    .Where(x => x.RefType == GdsReferenceTypeEnum.Segment)
                    .Select(r => realFlightSegments
                        .FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(r.Tattoo, x.Tattoo))
                    )
                    .Where(x => x is not null)
                    .ToArray();
                // An SSR with no segment reference counts as covering every real flight segment,
                // so the whole remaining list is cleared. Otherwise only the segments it
                // references, matched by tattoo, are removed.
                if (ssrSegments?.Length > 0)
                    segmentWithoutInfInfo.RemoveAll(x => ssrSegments.Any(x.Equals));
                else
                    segmentWithoutInfInfo.Clear();
                // Stop early once every segment is covered, because later SSRs cannot change the
                // result.
                if (segmentWithoutInfInfo.Count == 0) break;
            }

            return segmentWithoutInfInfo;
        }

#if false // older form (waitlist logic, GetPnrItemsRelatedWithKeepOnly, ErrorCodes) built nowhere: the built TryToRequestOthersTicketingAsync is in IssueTicketAction.RequestOthersTicketing.cs
        public static async Task TryToRequestOthersTicketingAsync(DataContext context, WorkItem workItem,
                                                                  GdsBooking book,
                                                                  DateTime? processingTime,
                                                                  CancellationToken ct
        )
        {
            // Without a processing time, related bookings are not checked at all.
            if (processingTime == null) return;
            // A related booking counts when it is not cancelled, still needs a ticket, and is
            // either a FlyDubai waitlist or has a fare time limit earlier than the processing
            // time.
            var others = book.GetPnrItemsRelatedWithKeepOnly(context,
                p => true,
                p => p.Cabin != CabinType.Cancelled && p.TicketExistence == TicketExistence.NeedTicket &&
                     (p.BookingStatus == BookingStatus.Waitlist && p.Gds.IsEqualOrAnyGds(GdsEnum.FlyDubai)
                      || p.FareTimeLimit < processingTime.Value
                     ),
                (main, mainBook) => new
                {
                    mainBook.ActPnr,
                    main.WaitlistStatus,
                    main.FareTimeLimit
                },
                (main, others) => new
                {
                    ActPnrs = others.Select(x => x.ActPnr).ToArray(),
                    FirstWl = others.FirstOrDefault(x => x.WaitlistStatus == WaitlistStatus.HK) ??
                              others.FirstOrDefault(x => x.WaitlistStatus == WaitlistStatus.WL),
                    FareTimeLimitMax = others.Max(x => x.FareTimeLimit),
                    Count = others.Count()
                }
            );

            Log.ForContext<IssueTicketAction>()
               .Information(
                    "TryRequestOtherTicketingBook for {TripId} {PaxName}. ProcessingTime {ProcessingTime}. Found {Count} others",
                    book.TripId, book.NamesForLogging, processingTime, others.Count);


            if (others.Count > 0)
            {
                switch ((book.WaitlistStatus, others.FirstWl?.WaitlistStatus))
                {
                    // No waitlisted related booking: nothing to do. A related booking whose status
                    // is not HK only gets a log entry, as does an HK related booking when the main
                    // booking is WL1or2.
                    case (_, null):
                        break;
                    case (_, not WaitlistStatus.HK):
                        Log.ForContext<IssueTicketAction>()
                           .Information(
                                "Other booking from pnr {OtherPnr} has onwaitlist status {OtherBooking} and not HK {MainBooking} with status {MainBooking}",
                                others.FirstWl.ActPnr, others.FirstWl.WaitlistStatus, book.ActPnr,
                                book.WaitlistStatus);
                        break;
                    case (WaitlistStatus.WL1or2, WaitlistStatus.HK):
                        Log.ForContext<IssueTicketAction>()
                           .Information(
                                "Other is HK {OtherBook} but main has WL {MainBooking}",
                                others.FirstWl.ActPnr, book.WaitlistStatus);
                        break;
                    default:
                        // The warning is written before the agency logic is applied, so it is
                        // logged even when that logic is Skip.
                        context.WriteAssignLogMessage(Resources.I18N_CannotIssueToContinueExec,
                            TaskItemType.Warning, 70, -1);

                        switch (context.WaitlistLogic)
                        {
                            case WaitlistLogicEnum.Skip:
                                Log.ForContext<IssueTicketAction>()
                                   .Information(
                                        "Cannot issue ticket for {MainBook} with {FareTimeLimit} and see other booking {OtherBooking}. Skip in regard agency logic",
                                        book.ActPnr, book.FareTimeLimit, others.ActPnrs);
                                break;
                            case WaitlistLogicEnum.Create:
                                Log.ForContext<IssueTicketAction>()
                                   .Information(
                                        "Cannot issue ticket for {MainBook} with {FareTimeLimit} and see other booking {OtherBooking}. Create problem", book.ActPnr,
                                        book.FareTimeLimit, others.ActPnrs);
                                // ReSharper disable once ObjectCreationAsStatement
                                new CannotIssueTicketAndCanRequestToOtherPnr(workItem);
                                throw ErrorCodes.CannotIssueToContinue.ToException();
                            case WaitlistLogicEnum.Update:
                                Log.ForContext<IssueTicketAction>()
                                   .Information(
                                        "Cannot issue ticket for {MainBook} with {FareTimeLimit} and see other booking {OtherBooking}. Use later fare time limit {OtherFareTimeLimit}",
                                        book.ActPnr,
                                        book.FareTimeLimit, others.ActPnrs, others.FareTimeLimitMax);

                                ((IssueTicketAction)workItem.CurrentActionItem).NeedFullRerun(workItem);
                                // The Update logic reruns the whole action and records CreateQueue
                                // together with IssueTicket as the last action. This assumes the
                                // current action item is an IssueTicketAction.
                                workItem.LastAction = ActionEnum.CreateQueue | ActionEnum.IssueTicket;
                                break;
                            default:
                                Log.ForContext<IssueTicketAction>()
                                   .Warning("Undefined waitlist logic {WaitlistLogic}", context.WaitlistLogic);
                                throw ErrorCodes.CannotIssueToContinue.ToException();
                        }

                        break;
                }
            }
        }
#endif


        private async Task<ActionStateEnum> ChangeIssuingCarrierAsync(DataContext context,
                                                                      GdsIssueTicketActionAnswer answer,
                                                                      GdsBooking book, WorkItem workItem,

                                                                      ToTicketDescriptor[] toTicketByCarrier,
                                                                      GdsSession session,
                                                                      TicketingInfo ticketingInfo, CancellationToken ct

        )
        {
            var toRemoveCommission = new List<ToTicketDescriptor>();
            var changedCarrier = false;
            foreach (var tt in toTicketByCarrier)
            {
                var baseCarrier = await tt.GetBaseIssuingCarrier(context).GetDetailsAsync(context, ct)
                    .ConfigureAwait(false);
                // An alternative is left only while the index is below count minus one. With 3
                // alternatives and index 1, it moves to index 2. At index 2 it falls through to
                // the force or no-alternative branches.
                if (tt.AlternativeIssuingCarrierIndex < (baseCarrier.AltIssuingCarrierCodes?.Count ?? 0) - 1)
                {
                    // Меняем директиву на выписку следующим кариером
                    var oldCarrier = tt.IssuingCarrierCode ?? tt.BaseIssuingCarrierCode;
                    // The commission is dropped from the descriptor now, but it is cleared in the
                    // GDS only after every descriptor has been handled and at least one carrier
                    // has changed.
                    if (tt.Commission != null)
                    {
                        toRemoveCommission.Add(tt);
                        tt.Commission = null;
                    }

                    // The index is advanced before any check, so the tried position is never
                    // retried on a later call.
                    tt.AlternativeIssuingCarrierIndex++;
                    // When processing carriers are set, alternatives that are not among them are
                    // skipped. The loop leaves the index at count when none fits, and the check
                    // below treats that as exhaustion.
                    if (ProcessingCarriers?.Length > 0)
                    {
                        while (tt.AlternativeIssuingCarrierIndex < baseCarrier.AltIssuingCarrierCodes?.Count)
                        {
                            var cc = baseCarrier.AltIssuingCarrierCodes?[tt.AlternativeIssuingCarrierIndex];
                            if (ProcessingCarriers.Contains(cc))
                            {
                                _pricing.EnforcedCarrier = tt.IssuingCarrierCode = cc;
                                break;
                            }

                            tt.AlternativeIssuingCarrierIndex++;
                        }

                        if (tt.AlternativeIssuingCarrierIndex >= baseCarrier.AltIssuingCarrierCodes?.Count)
                        {
                            var historyEvent = await History.HistoryItemIssueTicketNoAltCarrier.RecordAsync(
                                context,
                                tt.GetBaseIssuingCarrier(context)?.Name, tt.BaseIssuingCarrierCode,
                                baseCarrier.AltIssuingCarrierCodes?.Take(tt.AlternativeIssuingCarrierIndex).ToArray(), ct
                            ).ConfigureAwait(false);
                            var changeIssuingCarrierError = historyEvent.ToString(context);
                            // A ThresholdExceeded error that is already set is kept, so this error
                            // does not overwrite it. The return state is still Issue.
                            if (answer.ExtError != ExtIssueTicketError.ThresholdExceeded)
                            {
                                answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                                answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                                answer.ErrorInfo = changeIssuingCarrierError;
                            }

                            return ActionStateEnum.Issue;
                        }
                    }
                    else
                        _pricing.EnforcedCarrier = tt.IssuingCarrierCode =
                                                       baseCarrier.AltIssuingCarrierCodes?[
                                                           tt.AlternativeIssuingCarrierIndex];

                    await History.HistoryItemIssueTicketChangeCarrier.RecordAsync(context,
                        oldCarrier, tt.IssuingCarrierCode, ct).ConfigureAwait(false);
                    changedCarrier |= oldCarrier != tt.IssuingCarrierCode;
                }
                else if ((baseCarrier.AltIssuingCarrierCodes?.Count ?? 0) == 0 &&
                         string.IsNullOrWhiteSpace(tt.IssuingCarrierCode))
                {
                    // can issue, force it
                    _pricing.EnforcedCarrier = tt.IssuingCarrierCode = tt.BaseIssuingCarrierCode;
                    History.HistoryItemIssueTicketForceCarrier.Record(context, tt.IssuingCarrierCode);
                    changedCarrier = true;
                }
                else
                {
                    var historyEvent = await History.HistoryItemIssueTicketNoAltCarrier.RecordAsync(
                        context,
                        tt.GetBaseIssuingCarrier(context)?.Name, tt.BaseIssuingCarrierCode,
                        baseCarrier.AltIssuingCarrierCodes?.Take(tt.AlternativeIssuingCarrierIndex).ToArray(), ct
                    ).ConfigureAwait(false);

                    var changeIssuingCarrierError = historyEvent.ToString(context);
                    if (answer.ExtError != ExtIssueTicketError.ThresholdExceeded)
                    {
                        answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                        answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                        answer.ErrorInfo = changeIssuingCarrierError;
                    }

                    return ActionStateEnum.Issue;
                }
            }

            // If every descriptor ended up with the same carrier as before, a new mask would
            // reprice the same thing, so the action stops with an error instead.
            if (!changedCarrier)
            {
                var changeIssuingCarrierError = "Cannot find alternative carrier for change.";
                answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                answer.ErrorInfo = changeIssuingCarrierError;
                answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                return ActionStateEnum.Issue;
            }

            if (toRemoveCommission.Count != 0)
            {
                if (!await session.ClearCommissionAsync(context, toRemoveCommission.ToArray(), ct)
                        .ConfigureAwait(false))
                {
                    var historyEvent = await History.HistoryItemClearCommissionError.RecordAsync(context, session, ct).ConfigureAwait(false);
                    var changeIssuingCarrierError = historyEvent.ToString(context);
                    answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                    answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                    return ActionStateEnum.Issue;
                }
            }

            // The mask is rebuilt only after a successful carrier change and commission clear, so
            // the new mask uses the enforced carrier.
            return await RecreateMaskAsync(context, workItem, book, session, ticketingInfo, answer, ct)
                .ConfigureAwait(false);
        }

        public static void RemoveTicketed(IEnumerable<GdsTicketTiny> existActualTickets,
                                          List<ToTicketDescriptor> toTicketList
        )
        {
            // Убираем тех кого уже выписали
            foreach (var tkt in existActualTickets)
            {
                var existTts = toTicketList
                    .Where(tt => tt.SegmentTattoos.IsEqualSets(tkt.SegTatoos)).ToArray();
                // A ticket only removes a passenger from a descriptor with exactly the same
                // segment set. Only the first such descriptor that holds that passenger is
                // changed.
                if (existTts.Length == 0) continue;
                var existTt =
                    existTts.FirstOrDefault(tt => tt.PaxTattoos.Contains(tkt.PaxIndex, PaxTattoosComparer.Default));
                if (existTt == null) continue;
                existTt.PaxTattoos = existTt.PaxTattoos
                    .Except(new[] { tkt.PaxIndex }, PaxTattoosComparer.Default)
                    .ToArray();
                // The descriptor is dropped once no passengers remain. Otherwise it is marked as
                // no longer covering all passengers of its PQ.
                if (existTt.PaxTattoos.Length == 0)
                    toTicketList.Remove(existTt);
                else
                    existTt.PqWithAllPax = false;
            }
        }
    }
}
