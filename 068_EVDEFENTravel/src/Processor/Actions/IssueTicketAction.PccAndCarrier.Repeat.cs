/*
 * Keeps a booking's ticketing descriptors in step with its PQs, offices and infants before
 * issuing. UpdatePqTattoos points each descriptor at a matching last PQ, or raises _fullRerun when
 * it finds none. DetermineTicketingPccAndPricingAsync chooses the ticketing PCC, decides whether
 * repricing is needed and lists the PCCs to price in. WriteInfantSsrAsync uses
 * SegmentsWithoutInfInfo to find real flight segments that lack an infant SSR and asks the session
 * to add one. ChangeIssuingCarrierAsync moves descriptors to their next alternative issuing
 * carrier and then recreates the mask, and RemoveTicketed drops passengers who already hold
 * tickets. The instance methods leave their results in _fullRerun, _infantWithWrongSsr and
 * _pricing.EnforcedCarrier, which outlive the call.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EVDEFEN;

using EVDEFEN.Core;
using BrivoLio;
using BrivoLio.Base;
using BelbeRix;
using EVDEFEN.Logging;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.ProofPrice;
using EVDEFEN.Queuing;
using EVDEFEN.Statistics;
using EVDEFEN.Travel.Comparer;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions {
    public partial class IssueTicketAction : GdsActionBase {

        /// <summary>
        /// Each descriptor is matched in two passes. The first looks for a PQ with exactly the same
        /// passengers and the same set of segment tattoos; the second accepts a PQ that shares at
        /// least one passenger and has equal segments. A descriptor with no match keeps its old PQ
        /// tattoo.
        /// </summary>
        private void UpdatePqTattoos(DataContext context, GdsBooking book, WorkItem workItem, Gds.ToTicketDescriptor[] toTicket) {
            GdsFixedPQ[] lastPqs = book.GetLastPQs(context);
            toTicket.ForEach(delegate (Gds.ToTicketDescriptor tt) {
                // The PQ's segment tattoos are worked out against the booking's real flight
                // segments on every comparison and compared as sets with the descriptor's tattoos.
                GdsFixedPQ? suitablePq = lastPqs.FirstOrDefault(x =>
                    x.SamePaxes(tt.PaxTattoos) &&
                    x.SegmentTattoos(book.GetRealFlightSegments(context)).IsEqualSets(tt.SegmentTattoos));
                if(suitablePq is null) {
                    suitablePq = lastPqs.FirstOrDefault(x => x.HasOneOfPaxes(tt.PaxTattoos) &&
                        x.SegmentTattoos(book.GetRealFlightSegments(context)).IsEqualSets(tt.SegmentTattoos));
                    if(suitablePq is null) {
                        // This method only raises the flag, so one unmatched descriptor is enough
                        // and later matches do not lower it.
                        _fullRerun = true;
                        Logger.Debug("Request FullRerun after PQ changes");
                    }
                }

                if(suitablePq != null) {
                    Logger.Debug("Change PQ tattoo from {PqTattooOld} to {PqTattooNew}", tt.PqTattoo, suitablePq.Tattoo);
                    // Tattoo and base issuing carrier both come from the matched PQ, so the
                    // carrier follows the PQ that will be ticketed.
                    tt.PqTattoo = suitablePq.Tattoo;
                    tt.SetBaseIssuingCarrier(suitablePq.GetCarrier(context));
                }
            });
        }

        /// <summary>
        /// Works in three stages. First it picks the ticketing PCC: an operational office that can
        /// ticket wins; otherwise, with useExistsPq, the PQ's PCC if its office can ticket, else
        /// the default. Second, if pricing still looks unneeded, it forces pricing on an
        /// unresolvable ticketing office, a missing PQ office outside Ath, or a currency, country
        /// or PCC mismatch. Third, it builds the pricing PCC list. A true needPricing is never
        /// turned back to false.
        /// </summary>
        private static async Task<TicketingInfo> DetermineTicketingPccAndPricingAsync(
            DataContext context,
            bool needPricing,
            bool useExistsPq,
            string? defaultPcc,
            string? operationalPcc,
            string? pqPcc,
            string pqCurrency,
            GdsEnum gds,
            bool writeHistory,
            string[]? processingCarriers,
            CancellationToken ct) {
            // ticketingCurrency starts as the PQ currency, so history records that value whenever
            // the currency branch below is not reached.
            TicketingInfo info = new() { NeedPricing = needPricing };
            string ticketingCurrency = pqCurrency;

            // A blank PCC gives a null office without any lookup; a null office later counts as a
            // reason to reprice in several branches.
            GdsOfficeInfo? pqOffice = string.IsNullOrWhiteSpace(pqPcc)
                ? null
                : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pqPcc, ct: ct).ConfigureAwait(false);
            string? pqCountry = pqOffice is null
                ? null
                : await pqOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);

            GdsOfficeInfo? defaultOffice = string.IsNullOrWhiteSpace(defaultPcc)
                ? null
                : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, defaultPcc, ct: ct).ConfigureAwait(false);
            GdsOfficeInfo? operationalOffice = string.IsNullOrWhiteSpace(operationalPcc)
                ? null
                : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, operationalPcc, ct: ct).ConfigureAwait(false);
            // A null operational office counts as one that cannot ticket.
            if(operationalOffice?.CanTicketing ?? false) {
                info.TicketingPcc = operationalPcc;
                if(pqOffice is null) {
                    if(gds is GdsEnum.Ath) {
                        // 06.05.2025 agreed: it is ok to keep the PNR
                        // PQ can be destroyed and recreated
                    } else {
                        info.NeedPricing = true;
                    }
                } else {
                    // The PQ is kept when the PCCs match, or when they differ but both offices are
                    // in the same country. Example: operational office in country X and PQ office
                    // in country Y gives NeedPricing = true.
                    if(pqPcc != operationalPcc && pqOffice is not null &&
                       await operationalOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false) != pqCountry) {
                        info.NeedPricing = true;
                    }
                }
            } else if(useExistsPq) {
                if(pqOffice is null) {
                    info.TicketingPcc = defaultPcc;
                    if(gds is GdsEnum.Ath) {
                        // 06.05.2025 agreed: it is ok to keep the PNR
                        // PQ can be destroyed and recreated
                    } else {
                        info.NeedPricing = true;
                    }
                } else if(pqOffice.CanTicketing) {
                    info.TicketingPcc = pqPcc;
                } else {
                    info.TicketingPcc = defaultPcc;
                    // Falling back to the default PCC keeps the PQ only when the default office
                    // exists and sits in the PQ office's country.
                    if(defaultOffice is null ||
                       await defaultOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false) != pqCountry) {
                        info.NeedPricing = true;
                    }
                }
            } else {
                info.TicketingPcc = defaultPcc;
            }

            GdsOfficeInfo? ticketingOffice = string.IsNullOrWhiteSpace(info.TicketingPcc)
                ? null
                : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, info.TicketingPcc, ct: ct).ConfigureAwait(false);
            if(!info.NeedPricing) {
                // If the chosen PCC cannot be resolved to an office, including when it is blank,
                // the default PCC is used and pricing is forced. ticketingOffice stays null here.
                if(ticketingOffice is null) {
                    info.TicketingPcc = defaultPcc;
                    info.NeedPricing = true;
                } else {
                    if(pqOffice is null) {
                        if(gds is not GdsEnum.Ath) {
                            info.NeedPricing = true;
                        } else {
                            // 06.05.2025 agreed: it is ok to keep the PNR
                            // PQ can be destroyed and recreated
                        }
                    } else {
                        // Example: office currency EUR with additional currency USD, and a PQ in
                        // USD, gives ticketingCurrency USD and no mismatch. With additional
                        // currency GBP it stays EUR, and the mismatch forces pricing.
                        ticketingCurrency = ticketingOffice.Currency;
                        if(ticketingCurrency != pqCurrency && ticketingOffice.AdditionalCurrency == pqCurrency) {
                            ticketingCurrency = pqCurrency;
                            Serilog.Log.ForContext<IssueTicketAction>().Debug("Use additional currency {Currency} to ticketing", ticketingCurrency);
                        }
                        var ticketingCountry = await ticketingOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                        // && binds tighter than ||. With an existing PQ, the same country is
                        // enough; without one, the ticketing PCC must be exactly the PQ's PCC.
                        if(ticketingCurrency != pqCurrency ||
                           useExistsPq && ticketingCountry != pqCountry ||
                           !useExistsPq && info.TicketingPcc != pqPcc) {
                            // issue: different currencies AFL01 - 1Y43A     SYD12308, MLB1659
                            info.NeedPricing = true;
                        }
                    }
                }
            }

            // History gets every input office and currency together with the final decision,
            // before the offices are copied onto info.
            if(writeHistory) {
                await HistoryItemIssueTicketInfo.RecordAsync(context, gds, defaultPcc, defaultOffice, pqPcc, pqOffice, pqCurrency, operationalPcc, operationalOffice, info.TicketingPcc, ticketingOffice, ticketingCurrency,
                    info.NeedPricing, ct).ConfigureAwait(false);
            }

            info.DefaultOffice = defaultOffice;
            info.PqOffice = pqOffice;
            info.OperationalOffice = operationalOffice;
            info.TicketingOffice = ticketingOffice;

            // The PQ PCC is listed ahead of the ticketing PCC only when no processing carriers are
            // given and the PQ and ticketing offices are in the same country. The ticketing PCC is
            // always appended last, so the array holds one or two entries, and the same PCC twice
            // when both are equal.
            List<string> pricingPccs = new();
            if((processingCarriers?.Length ?? 0) == 0) {
                string? ticketingCountry = info.TicketingOffice is null
                    ? null
                    : await info.TicketingOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                if(pqOffice is not null && ticketingOffice is not null && pqCountry == ticketingCountry) {
                    // issue 1ST11062, CX244050
                    pricingPccs.Add(pqPcc!);
                }
            }
            pricingPccs.Add(info.TicketingPcc!);

            info.SetPricingPccs(pricingPccs.ToArray());

            return info;
        }

        /// <summary>
        /// _infantWithWrongSsr is cleared first so that it reflects only this run. An infant with
        /// uncovered segments and any SSR in a bad status is stored with those segments, and the
        /// method returns at once, leaving later infants unchecked.
        /// </summary>
        private async Task WriteInfantSsrAsync(DataContext context,
            Gds.GdsSession session, GdsBooking book, WorkItem workItem, CancellationToken ct)
        {
            _infantWithWrongSsr.Clear();
            GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);
            GdsPassenger[] infants = book.GetPassengers(context).Where(x => x.IsInfant).ToArray();
            if(infants.Length == 0) {
                return;
            }

            Gds.GdsSsr[] ssrs = book.SpecialServiceRequests ?? [];
            foreach(GdsPassenger infant in infants) {
                Serilog.Log.ForContext<IssueTicketAction>().Debug("Check infant SSR for {FullName}", infant.FullName);
                List<Gds.GdsSsr> wrongStatusSsrs;
                List<GdsFlightSegment> segmentWithoutInfInfo =
                    SegmentsWithoutInfInfo(context, session, book, ssrs, infant, out wrongStatusSsrs);

                if(segmentWithoutInfInfo.Count > 0) {
                    if(wrongStatusSsrs.Count > 0) {
                        await HistoryItemSsrInfNonHk.RecordAsync(context, session, infant.FullName, segmentWithoutInfInfo,
                            wrongStatusSsrs, ct).ConfigureAwait(false);
                        _infantWithWrongSsr.Add(infant.PaxIndex, segmentWithoutInfInfo.ToArray());
                        return;
                    }

                    // When every real segment is uncovered, null is passed instead of a list.
                    // Example: 3 real segments with 1 covered passes the other 2 segments.
                    GdsFlightSegment[]? forSegments = segmentWithoutInfInfo.Count == realFlightSegments.Length
                        ? null
                        : segmentWithoutInfInfo.ToArray();
                    // A failed add is only recorded in history; the loop goes on with the next
                    // infant.
                    if(await session.AddInfantSsrAsync(context, book, infant, forSegments, ct).ConfigureAwait(false)) {
                        await HistoryItemSsrInfAdded.RecordAsync(context, session, infant.FullName, segmentWithoutInfInfo,
                            ct).ConfigureAwait(false);
                    } else {
                        await HistoryItemSsrInfAddError.RecordAsync(context, session, infant.FullName, segmentWithoutInfInfo,
                            ct).ConfigureAwait(false);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from all real flight segments and removes those covered by this infant's SSRs. A
        /// null, HK or KK status is accepted. Any other status goes to wrongStatusSsrs and covers
        /// nothing. The loop stops once nothing is left, so later SSRs, including bad-status ones,
        /// are not examined. Example: segments A, B, C; an HK SSR for B leaves A and C, and an HK
        /// SSR for A and C empties the list.
        /// </summary>
        public static List<GdsFlightSegment> SegmentsWithoutInfInfo(DataContext context,
            Gds.GdsSession session, GdsBooking book, Gds.GdsSsr[] ssrs, GdsPassenger infant,
            out List<Gds.GdsSsr> wrongStatusSsrs) {
            GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);
            var segmentWithoutInfInfo = realFlightSegments.ToList();
            wrongStatusSsrs = new();
            foreach(Gds.GdsSsr sectSsr in ssrs) {
                if(!session.IsInfantSsr(context, book, infant, sectSsr)) {
                    continue;
                }

                if(sectSsr.Status is not null && sectSsr.Status != "HK" && sectSsr.Status != "KK") {
                    wrongStatusSsrs.Add(sectSsr);
                    continue;
                }

                // Segment references that match no real flight segment are dropped. If none
                // remain, or References is null, the length test fails and the list is cleared.
                GdsFlightSegment?[]? ssrSegments = sectSsr.References?
                    .Where(x => x.RefType == Gds.GdsReferenceTypeEnum.Segment)
                    .Select(r => realFlightSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(r.Tattoo, x.Tattoo)))
                    .Where(x => x is not null).ToArray();
                if(ssrSegments?.Length > 0) {
                    segmentWithoutInfInfo.RemoveAll(x => ssrSegments.Any(r => x.Equals(r)));
                } else {
                    // SSR without segment info is applied to flight segment itself
                    segmentWithoutInfInfo.Clear();
                }

                if(segmentWithoutInfInfo.Count == 0) {
                    break;
                }
            }

            return segmentWithoutInfInfo;
        }

        /// <summary>
        /// For each descriptor it advances to the next entry in the base carrier's alternative
        /// codes. When ProcessingCarriers is set, codes not in it are skipped.
        /// _pricing.EnforcedCarrier is overwritten per descriptor, so the last descriptor's carrier
        /// remains. Any exhausted descriptor fails the whole call. Otherwise it fails when no code
        /// actually changed, then clears the dropped commissions in the session and recreates the
        /// mask.
        /// </summary>
        private async Task<ActionStateEnum> ChangeIssuingCarrierAsync(DataContext context, GdsIssueTicketActionAnswer answer, GdsBooking book,
                                                                      WorkItem workItem, Gds.ToTicketDescriptor[] toTicketByCarrier, Gds.GdsSession session,
                                                                      TicketingInfo ticketingInfo, CancellationToken ct) {
            var toRemoveCommission = new List<Gds.ToTicketDescriptor>();
            bool changedCarrier = false;
            string? changeIssuingCarrierError = null;
            foreach(Gds.ToTicketDescriptor tt in toTicketByCarrier) {
                CarrierDetails baseCarrier =
                    await tt.GetBaseIssuingCarrier(context).GetDetailsAsync(context, ct).ConfigureAwait(false);
                // Advancing is allowed only while a further entry exists. Example: with 3
                // alternative codes, index 1 moves to 2, while index 2 falls to the branches
                // below.
                if(tt.AlternativeIssuingCarrierIndex < ((baseCarrier.AltIssuingCarrierCodes?.Count) ?? 0) - 1) {
                    string oldCarrier = tt.IssuingCarrierCode ?? tt.BaseIssuingCarrierCode!;
                    // The commission is dropped in memory now; the session clears it after the
                    // loop, once every descriptor has moved.
                    if(tt.Commission != null) {
                        toRemoveCommission.Add(tt);
                        tt.Commission = null;
                    }
                    ++tt.AlternativeIssuingCarrierIndex;
                    if(ProcessingCarriers?.Length > 0) {
                        // Scans forward from the new index to the first code listed in
                        // ProcessingCarriers. Example: alternatives X1, X2, X3 at index 0 and
                        // processing carriers {X3}: index 1 (X2) is skipped and index 2 (X3) is
                        // taken.
                        while(tt.AlternativeIssuingCarrierIndex < (baseCarrier.AltIssuingCarrierCodes?.Count)) {
                            string? cc = baseCarrier.AltIssuingCarrierCodes?[tt.AlternativeIssuingCarrierIndex];
                            if(ProcessingCarriers.Contains(cc)) {
                                _pricing.EnforcedCarrier = tt.IssuingCarrierCode = cc;
                                break;
                            }

                            ++tt.AlternativeIssuingCarrierIndex;
                        }

                        // Reaching the end of the list means no allowed alternative remains.
                        if(tt.AlternativeIssuingCarrierIndex >= baseCarrier.AltIssuingCarrierCodes?.Count) {
                            changeIssuingCarrierError = (await HistoryItemIssueTicketNoAltCarrier
                                .RecordAsync(context, tt.GetBaseIssuingCarrier(context)?.Name, tt.BaseIssuingCarrierCode,
                                    baseCarrier.AltIssuingCarrierCodes?.Take(tt.AlternativeIssuingCarrierIndex).ToArray(), ct).ConfigureAwait(false))
                                .ToString(context);
                            // An existing ThresholdExceeded error is left as it is; in that case
                            // only Fail is returned.
                            if(answer.ExtError != ExtIssueTicketError.ThresholdExceeded) {
                                answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                                answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                                answer.ErrorInfo = changeIssuingCarrierError;
                            }

                            return ActionStateEnum.Fail;
                        }
                    } else {
                        _pricing.EnforcedCarrier = tt.IssuingCarrierCode = baseCarrier.AltIssuingCarrierCodes?[tt.AlternativeIssuingCarrierIndex];
                    }

                    await HistoryItemIssueTicketChangeCarrier.RecordAsync(context, oldCarrier, tt.IssuingCarrierCode, ct).ConfigureAwait(false);
                    // The change is recorded in history even when the code is the same, but only a
                    // different code counts as changed.
                    changedCarrier |= oldCarrier != tt.IssuingCarrierCode;
                } else if((baseCarrier.AltIssuingCarrierCodes?.Count ?? 0) == 0 && string.IsNullOrWhiteSpace(tt.IssuingCarrierCode)) {
                    // With no alternatives and no carrier set yet, the base carrier is enforced,
                    // and this counts as a change.
                    _pricing.EnforcedCarrier = tt.IssuingCarrierCode = tt.BaseIssuingCarrierCode;
                    await HistoryItemIssueTicketForceCarrier.RecordAsync(context, tt.IssuingCarrierCode, ct).ConfigureAwait(false);
                    changedCarrier = true;
                } else {
                    // Reached when the alternatives are used up, or when there are none but a
                    // carrier is already set. History lists the codes tried so far.
                    changeIssuingCarrierError = (await HistoryItemIssueTicketNoAltCarrier
                        .RecordAsync(context, tt.GetBaseIssuingCarrier(context)?.Name, tt.BaseIssuingCarrierCode, baseCarrier.AltIssuingCarrierCodes?.Take(tt.AlternativeIssuingCarrierIndex).ToArray(), ct).ConfigureAwait(false))
                        .ToString(context);
                    if(answer.ExtError != ExtIssueTicketError.ThresholdExceeded) {
                        answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                        answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                        answer.ErrorInfo = changeIssuingCarrierError;
                    }

                    return ActionStateEnum.Fail;
                }
            }

            // The call fails even if every descriptor moved, as long as none ended on a different
            // code.
            if(!changedCarrier) {
                changeIssuingCarrierError = "Cannot find alternative carrier for change.";
                answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                answer.ErrorInfo = changeIssuingCarrierError;
                answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                return ActionStateEnum.Fail;
            }

            if(toRemoveCommission.Count > 0) {
                if(!await session.ClearCommissionAsync(context, toRemoveCommission.ToArray(), ct).ConfigureAwait(false)) {
                    changeIssuingCarrierError = (await HistoryItemClearCommissionError.RecordAsync(context, session, ct).ConfigureAwait(false))
                        .ToString(context);
                    answer.AddCannotChangeIssuingCarrierError(toTicketByCarrier, changeIssuingCarrierError);
                    answer.ExtError = ExtIssueTicketError.OtherIssuingCarrierRequired;
                    return ActionStateEnum.Fail;
                }
            }

            // The call's result is the result of recreating the mask with the given ticketingInfo.
            return await RecreateMaskAsync(context, workItem, book, session, ticketingInfo, answer, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// For each existing ticket, finds the descriptors with the same segment set. The first one
        /// holding the ticket's passenger loses that passenger, and a descriptor left with no
        /// passengers is removed. Example: passengers 1 and 2 with a ticket for 2 leaves [1] and
        /// marks PqWithAllPax false; a later ticket for 1 removes the descriptor.
        /// </summary>
        public static void RemoveTicketed(IEnumerable<GdsTicketTiny> existActualTickets, List<Gds.ToTicketDescriptor> toTicketList) {
            foreach(GdsTicketTiny tkt in existActualTickets) {
                Gds.ToTicketDescriptor[] items = toTicketList
                    .Where(tt => tt.SegmentTattoos.IsEqualSets(tkt.SegTatoos))
                    .ToArray();
                if(items.Length == 0) {
                    continue;
                }
                Gds.ToTicketDescriptor? tto = items.FirstOrDefault(tt => tt.PaxTattoos.Contains(tkt.PaxIndex, PaxTattoosComparer.Default));
                if(tto is null) {
                    // it does not usually happen because we filter out invoices with another paxes
                    // but anyway, if it happens, then the ticket should remain in PQ
                    continue;
                }
                tto.PaxTattoos = tto.PaxTattoos.Except([tkt.PaxIndex], PaxTattoosComparer.Default).ToArray();
                if(tto.PaxTattoos.Length == 0) {
                    toTicketList.Remove(tto);
                } else {
                    tto.PqWithAllPax = false;
                }
            }
        }
    }
}
