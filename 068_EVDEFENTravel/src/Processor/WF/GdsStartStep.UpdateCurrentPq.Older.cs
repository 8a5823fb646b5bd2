/*
 * Decides whether a booking's price quotes changed outside the system since the last run, and
 * records what kind of change it was. It first compares the current quotes with the previous ones,
 * using the original quotes when there are no previous ones. A split on the parent booking is
 * handled before the comparison. The result falls into one of three cases: no change, a change
 * only in quotes with a manual trigger, or a real offline change. A real change can go on to
 * detect interrupted system rebookings, commit matching pricing results, build rebooking details
 * from new tickets and fixed quotes, settle virtual profits, and record history and the matching
 * increase. `data.FixOfflineChanges` runs in a finally block, so it runs after every path through
 * the real-change case.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Nito.AsyncEx;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF {
    public partial class GdsStartStep : GdsStartStepBase {
        /// <summary>
        /// Works on the shared `StepVariables`. It reads the quote sets from `vars.Data` and writes
        /// `HasNewFareBaseCodes` and `HasOfflineChanges` back to it, so later steps see the result.
        /// </summary>
        private async Task ClassifyOfflineChanges(StepVariables vars, CancellationToken ct) {
            // Reset on each call, so the flag only reflects fare basis codes found by this run.
            vars.HasNewFareBaseCodes = false;
            GdsBookingOptimizationData data = vars.Data;
            GdsPQ[] previousActuals = data.PreviousValues;
            // Falls back to the original quotes when there are no previous ones. When both are
            // missing it uses an empty array, so the comparison below treats every current quote
            // as new.
            if (previousActuals == null || previousActuals.Length == 0) {
                previousActuals = data.OriginalValues ?? [];
            }
            DataContext session = vars.Session;
            DataContext context = vars.Context;
            GdsBooking book = vars.Book;
            SchemeInstance instance = vars.Instance;
            // The pricing solution's currency is used for every grand total and for the quote
            // difference below.
            string sessionCurrency = vars.CurrentPricingSolution.CurrencyCode;
            GdsPQ[] actualValues = data.ActualValues ?? [];

            // Set only when a split is processed in this call. It is passed to the offline-change
            // history item and picks the kind of increase recorded at the end.
            var addSplitMi = false;
            // A split is processed when the booking has split facts and either no detection time
            // is stored or the stored time is older than the latest split. Example: detected at
            // 10:00 and the latest split at 11:00 means it is processed again.
            if (book.SplitFacts?.Length > 0 && (vars.Data.SplitDetected is not { } splitDetected
                                           || splitDetected < book.SplitFacts.Max(x => x.SplitTime))) {
                var splittedPaxIndexes = book.GetPassengers(context).Select(x => x.PaxIndex).ToArray();
                // Passenger indexes that appear in previous quotes but no longer belong to this
                // booking. Example: previous quotes cover 1, 2 and 3 and the booking now has 1 and
                // 2, so the result is {3}.
                var splittedBefore = previousActuals.SelectMany(x => x.PaxIndexes)
                    .Except(splittedPaxIndexes)
                    .Distinct().ToArray();
                // Stored quotes that cover at least one passenger who left the booking.
                var divertedPqs = previousActuals.OfType<GdsStoredPqBase>()
                    .Where(x => x.PaxIndexes.Any(a => splittedBefore.Contains(a))).Select(x => x)
                    .OfType<GdsStoredPqBase>().ToArray();
                // The negated grand total of those quotes in the session currency, passed on to
                // the parent-split handling.
                var divertedTotal = -GdsPqHelper.GrandTotal(divertedPqs, context, sessionCurrency);

                // Keeps only stored quotes that still cover at least one remaining passenger.
                // Dropped quotes become null and the `OfType` removes them. Example: a quote for
                // {2,3} stays and a quote for {3} is dropped. Quotes that are not
                // `GdsStoredPqBase` are dropped here too.
                previousActuals = previousActuals.OfType<GdsStoredPqBase>()
                    .Select(x => x.PaxIndexes.Except(splittedBefore).Any() ? x : null).OfType<GdsPQ>().ToArray();

                // The parent split is recorded before the comparison, so the reduced previous set
                // is compared only against this booking's own passengers.
                await ProcessSplitOnParentBookAsync(context, vars, session, historyTitle, divertedTotal, divertedPqs).ConfigureAwait(false);
                addSplitMi = true;
            }

            // For a booking with stored before-split quotes, those quotes replace whatever
            // previous set was chosen above.
            if (vars.BeforeSplit != null && vars.Data.BeforeSplitPqs != null) {
                previousActuals = vars.Data.BeforeSplitPqs;
            }

            if (previousActuals is not null) {
                if (actualValues.Length > 0) {
                    // New fare basis codes are only looked for when there are current quotes.
                    // Otherwise the flag stays false.
                    vars.HasNewFareBaseCodes = CheckForNewFareBaseCodes(previousActuals, actualValues);
                }
                // The money difference between the current and previous sets. Its `IsZero` chooses
                // the branch below, and its sign later gives the profit or loss.
                var delta = GdsPqHelper.SmartDifference(actualValues, previousActuals, sessionCurrency, context, vars.Book.GdsType.ToString());

                var prevTicketed = previousActuals.OfType<GdsTicketedValue>().ToArray();
                var curTicketed = actualValues.OfType<GdsTicketedValue>().ToArray();
                var prevFixed = previousActuals.OfType<GdsFixedPQ>().ToArray();
                var currentFixed = actualValues.OfType<GdsFixedPQ>().ToArray();
                // Previous ticket numbers come from all previous ticketed values. Current ones
                // come only from values marked as actual.
                var prevTicketNumbers = prevTicketed.SelectMany(x => x.TicketNumbers).ToArray();
                var currTicketNumbers = curTicketed.Where(x => x.IsActual).SelectMany(x => x.TicketNumbers).ToArray();
                var newTicketNumbers = currTicketNumbers.Except(prevTicketNumbers).ToArray();
                // Previous ticket numbers missing from every current ticketed value, whether
                // actual or not.
                var nullTicketNumbers = prevTicketNumbers.Except(curTicketed.SelectMany(x => x.TicketNumbers));

                var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                // Ticket numbers that vanished without being system voids. Example: previous
                // {A,B}, current {A}, and B voided by the system gives an empty list.
                var voidTicketNumbers1 = nullTicketNumbers
                    .Except(tickets.Where(t => t.IsSystemVoid == true).Select(t => t.TicketNo))
                    .ToArray();

                // Counted as no change only if all of these hold: zero delta, equal counts, no
                // manual triggers, the same presence of ticketed values, equal fixed counts, no
                // manually set fare basis in previous fixed quotes, and no new or vanished
                // tickets.
                if (delta.IsZero && actualValues.Length == previousActuals.Length && actualValues.All(x => !x.HasManualTrigger) &&
                    actualValues.OfType<GdsTicketedValue>().Any() == previousActuals.OfType<GdsTicketedValue>().Any() &&
                    prevFixed.Length == currentFixed.Length &&
                    prevFixed.All(x => x.FlightSegmentValuedDescriptors.All(fsd => !fsd.FareBasisManuallySet)) &&
                    newTicketNumbers.Length == 0 &&
                    voidTicketNumbers1.Length == 0) {
                    // On the first run no history is written for an unchanged booking.
                    if (!vars.IsFirstRun) {
                        await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, false, ct).ConfigureAwait(false);
                    }
                } else if (delta.IsZero && actualValues.Length == previousActuals.Length && actualValues.All(x => x.HasManualTrigger) &&
                           !vars.HasNewFareBaseCodes) {
                    if (!vars.IsFirstRun) {
                        // Counted as an offline change unless the fixed counts match and every
                        // previous fixed quote has at least one descriptor with a baggage change.
                        if (prevFixed.Length != currentFixed.Length || !prevFixed.All(fx => fx.FlightSegmentValuedDescriptors.Any(fs => fs.BaggageChanged))) {
                            vars.Data.HasOfflineChanges = true;
                            foreach (var actual in actualValues) {
                                // Quotes are paired by signature. A current quote with no previous
                                // partner keeps its own brand data.
                                var previous = previousActuals.FirstOrDefault(x => x.Signature == actual.Signature);
                                if (previous == null) {
                                    continue;
                                }
                                foreach (var actualDescriptor in actual.FlightSegmentValuedDescriptors) {
                                    // Descriptors are paired by `StringId`, and the previous brand
                                    // match is copied onto the current descriptor.
                                    var previousDescriptor = previous.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.StringId == actualDescriptor.StringId);
                                    if (previousDescriptor == null) {
                                        continue;
                                    }
                                    actualDescriptor.BrandCodeMatched = previousDescriptor.BrandCodeMatched;
                                    actualDescriptor.BrandCode = previousDescriptor.BrandCode;
                                }
                            }
                            // Unlike the other no-change records, this one is written with `true`.
                            await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, true, ct).ConfigureAwait(false);
                        } else {
                            // When only the baggage changed, it counts as an offline change only
                            // if it was detected after the context was created.
                            if (book.BaggageChangeDetected > context.CreatedUtc) {
                                vars.Data.HasOfflineChanges = true;
                                logger?.Debug("Detected baggage change => HasOfflineChanges = true");
                            }
                            await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, false, ct).ConfigureAwait(false);
                        }
                    }
                } else {
                    #region Check rebooking errors

                    // The finally block runs on the early returns below and on exceptions, so
                    // `FixOfflineChanges` always follows this branch.
                    try {
                        // A booking made by a split hands its classification to the child-split
                        // handler and stops here.
                        if (data.BeforeSplitPqs != null) {
                            await ProcessSplitOnChildrenBookAsync(context, vars, session, historyTitle, delta, ct).ConfigureAwait(false);
                            return;
                        }

                        // These values are filled by the sections below. Issuer fields use `??=`,
                        // so the first value found is kept.
                        string issuer = null;
                        string issuerPcc = null;
                        string minguusPCC = null;
                        var orRebookings = new List<GdsRebookingDetail>();
                        var orRebooky = false;
                        List<GdsSegmentRebook> rebooks = null;
                        MoneyValue profit = null;

                        // Errors in this section are logged as fatal and swallowed, so a failed
                        // check does not stop the price and ticket handling below.
                        try {
                            #region Itinerary and Itinerary broken
                            if (prevFixed.Length > 0 && currentFixed.Length > 0) {
                                // Only pricing parameters whose search result timestamp is valid
                                // against one hour ago are checked.
                                var minTimestamp = UnitTestHelpers.UtcNow.AddMinutes(-60);
                                var pricings = vars.CurrentPricingSolution.PricingParameters.Where(p => p.SearchResultTimeStampValid(minTimestamp, context, session)).ToArray();
                                foreach (var pricing in pricings) {
                                    // Previous quotes created after the search result, with a
                                    // signature. Because `&&` binds tighter than `||`, a quote
                                    // passes when there is no possible signature or when it
                                    // matches neither the possible signature nor the possible PCC.
                                    var laterPq = previousActuals
                                        .Where(x => x.CreatedUtc > pricing.SearchResultTimeStamp &&
                                                x.HasSignature &&
                                                (pricing.PossiblePqSignature == null ||
                                                x.Signature != pricing.PossiblePqSignature &&
                                                x.Signature != pricing.PossiblePqPcc))
                                        .ToArray();
                                    // Current quotes with the same timing and signature filter,
                                    // which must also be actual and have no `Changed` value.
                                    var previewPq = actualValues
                                        .Where(x => x.CreatedUtc > pricing.SearchResultTimeStamp && x.IsActual &&
                                                    x.Changed == null && x.HasSignature &&
                                                    (pricing.PossiblePqSignature == null ||
                                                    x.Signature != pricing.PossiblePqSignature &&
                                                    x.Signature != pricing.PossiblePqPcc))
                                        .ToArray();
                                    if (laterPq.Length > 0 && previewPq.Length > 0) {
                                        rebooks = GdsSession.GetSegmentRebookList(context, book, previewPq.First().PCC, previewPq, laterPq);
                                        // A rebooking is confirmed only when the segment rebook
                                        // list matches the expected rebooking segments. The profit
                                        // is the previous clean total minus the current clean
                                        // total, in the operational currency.
                                        if (rebooks.IsSimilar(pricing.PossibleRebookingSegments)) {
                                            profit = GdsPqHelper.CleanGrandTotal(laterPq, context, vars.Data.OperationalCurrency)
                                                - GdsPqHelper.CleanGrandTotal(previewPq, context, vars.Data.OperationalCurrency);
                                            // The fact is built with `true` and the first current
                                            // quote's signature and PCC. Whether the PCC is alien
                                            // is checked against the possible PQ PCC.
                                            var ssr = new GdsRebookingFact(vars.Book.Id, UnitTestHelpers.UtcNow, profit,
                                                vars.Book.GetPassengers(context), previewPq[0].Signature,
                                                true, previewPq[0].PCC, session.IsAlienPcc(context, previewPq[0].PCC, pricing.PossiblePqPcc), laterPq[0].PCC, instance.GuidId);

                                            // Segments without changes get no detail.
                                            foreach (var rebook in rebooks) {
                                                if (!rebook.HasChanges) continue;
                                                ssr.AddDetail(rebook.TattooOld, rebook.TattooNew, rebook.SegmentNo, rebook.DepartureTime, rebook.MarketingCarrierCode,
                                                    rebook.FlightNumber, rebook.DepartureCode, rebook.ArrivalCode, rebook.BookingClassOld, rebook.BookingClassNew, rebook.StatusNew,
                                                    rebook.FareBasisOld, rebook.FareBasisNew, rebook.FareBasisChdOld, rebook.FareBasisChdNew, rebook.FareBasisInfOld, rebook.FareBasisInfNew);
                                            }
                                            // Committed with the first current quote's creation
                                            // time, or the current time when that is null.
                                            pricing.SetCommittedResults(context, session.GDSType, previewPq.First().CreatedUtc ?? UnitTestHelpers.UtcNow, previewPq.OfType<GdsFixedPQ>().ToArray(), ssr);
                                            await vars.Data.AddRebookIncreaseAsync(context, book, instance, ssr, "Found interrupted system rebooking of reservation", previewPq[0].PCC, null, ct).ConfigureAwait(false);

                                            // The matched quotes are removed, so the later
                                            // sections do not count this rebooking again.
                                            prevFixed = [.. prevFixed.Except(laterPq.OfType<GdsFixedPQ>())];
                                            currentFixed = [.. currentFixed.Except(previewPq.OfType<GdsFixedPQ>())];
                                            prevTicketed = [.. prevTicketed.Except(laterPq.OfType<GdsTicketedValue>())];
                                            curTicketed = [.. curTicketed.Except(previewPq.OfType<GdsTicketedValue>())];
                                            
                                            // Only the first matching pricing is used.
                                            break;
                                        }
                                        // A list that did not match is cleared, so only a
                                        // confirmed list reaches the history item.
                                        rebooks = null;
                                    }
                                }
                                
                            }
                            #endregion
                        } catch (Exception fatalInEx) {
                            Log.ForContext<GdsStartStep>().Fatal(fatalInEx, "#1565");
                        }

                        try {
                            #region Prices
                            // Commits or discards a pending pricing mask by comparing totals. Only
                            // pricings valid against ten minutes ago are checked.
                            if (prevFixed.Length > 0 && currentFixed.Length > 0) {
                                var minTimestamp = UnitTestHelpers.UtcNow.AddMinutes(-10);
                                var pricings = vars.CurrentPricingSolution.PricingParameters.Where(p => p.SearchResultTimeStampValid(minTimestamp, context, session)).ToArray();
                                foreach (var pricing in pricings) {
                                    // Current quotes created at or before the search result, using
                                    // the same signature filter as above.
                                    var nonFixedPq = actualValues.Where(x => x.CreatedUtc <= pricing.SearchResultTimeStamp && x.IsActual && x.HasSignature &&
                                                                            (pricing.PossiblePqSignature == null ||
                                                                                x.Signature != pricing.PossiblePqSignature &&
                                                                                x.Signature != pricing.PossiblePqPcc))
                                                                  .ToArray();
                                    var evals = await pricing.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false);
                                    if (evals.Length > 0 && nonFixedPq.Length > 0) {
                                        logger.Debug("#4598 {EvalTotal} <=> {PqTotal}", GdsPqHelper.GrandTotal(evals), GdsPqHelper.GrandTotal(nonFixedPq));
                                        // When the totals are equal, the results are committed at
                                        // `MaskCreationStart.Value`. That value throws if it is
                                        // null, and the catch below logs the error. When the
                                        // totals differ, the mask start is cleared and saved.
                                        if (GdsPqHelper.GrandTotal(evals) == GdsPqHelper.GrandTotal(nonFixedPq)) {
                                            pricing.SetCommittedResults(context, session.GDSType, pricing.MaskCreationStart.Value, [.. nonFixedPq.OfType<GdsFixedPQ>()]);
                                        } else {
                                            pricing.MaskCreationStart = null;
                                            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
                                        }
                                    }
                                }
                                
                            }
                            #endregion
                        } catch (Exception fatalInEx) {
                            Log.ForContext<GdsStartStep>().Fatal(fatalInEx, "#4598");
                        }

                        try {
                            // The logging is wrapped in an empty catch, so a logging failure
                            // cannot stop the classification.
                            logger.Debug("afterSplit={AfterSplit}\nprevTicketNumbers: {PrevTicketNumbers}\ncurrTicketNumbers: {CurrTicketNumbers}\nnewTicketNumbers: {NewTicketNumbers}\nvoidTicketNumbers: {VoidTicketNumbers}", addSplitMi, string.Join(",", prevTicketNumbers), string.Join(",", currTicketNumbers), string.Join(",", newTicketNumbers), string.Join(",", voidTicketNumbers1));
                        } catch {
                        }
                        // With no ticket changes, no split, and every current fixed quote created
                        // by the daemon, nothing is recorded. The finally block still runs.
                        if (newTicketNumbers.Length == 0 && voidTicketNumbers1.Length == 0 && !addSplitMi && currentFixed.Length > 0 && currentFixed.All(x => x.CreatedByDaemon == true)) {
                            logger.Fatal("Some wrong price difference but no offline changes");
                            return;
                        }

                        // Proposals and notification events are loaded once and used by both
                        // rebooking decisions below.
                        var allSuggestions = await ImprovementProposalSummary.GetAllProposalsAsync(context, book, ct).ConfigureAwait(false);
                        var workItemEvents = await WorkItemEvent.GetEventsAsync(context, instance.GuidId, ct).ConfigureAwait(false);
                        var notificationEvents = workItemEvents.Where(x => x.IsNotification).ToArray();
                        var borderDateTime = (DateTime?)null;
                        // The border is the latest void window end among voided tickets.
                        if (vars.BookTinyTickets != null)
                            foreach (var x in vars.BookTinyTickets.Where(x => x.IsVoided))
                                {
                                    var voidWindowEnd =
                                        await x.GetVoidWindowEndAsync(context, book.GdsType, ct).ConfigureAwait(false);
                                    if (borderDateTime == null || borderDateTime < voidWindowEnd)
                                        borderDateTime = voidWindowEnd;
                                }

                        // Without voided tickets, the border falls back to 25 hours after the
                        // optimization email. Example: an email at 10:00 on day 1 gives 11:00 on
                        // day 2. With neither, the border stays null and the email-window checks
                        // below are false.
                        if (borderDateTime == null)
                            borderDateTime = vars.Data.OptimizationEmailSent?.AddHours(25);
                        var realFlightSegments = book.GetRealFlightSegments(context);
                        // Builds rebooking details from newly issued tickets and decides whether
                        // they came from a system rebooking.
                        if (newTicketNumbers.Length > 0) {
                            List<GdsTicketTiny> ticketTinies = [], systemRebooked = [];
                            var totalSummaryShift = MoneyValue.Empty;

                            foreach (var ticketNumber in newTicketNumbers) {
                                var origTicket = vars.BookTinyTickets?.FirstOrDefault(x => x.TicketNo == ticketNumber);
                                totalSummaryShift += origTicket?.Total;
                                if (origTicket != null) {
                                    // System-issued tickets are skipped, so they add no detail, no
                                    // issuer and no rebooking flag.
                                    if (origTicket.IsSystemIssuer) {
                                        continue;
                                    }
                                    ticketTinies.Add(origTicket);
                                    // A ticket counts as system rebooked in three cases. It has a
                                    // midnight issue time while some proposal has no rebooking
                                    // made. Some proposal has a rebooking made. Or it was issued
                                    // inside the window from the email to the border.
                                    if (origTicket.Issued is { } issued) {
                                        if (issued.Hour == 0 && issued.Minute == 0 && issued.Second == 0 && issued.Millisecond == 0 &&
                                            allSuggestions.Any(x => x.ReBookingMade == null)) {
                                            systemRebooked.Add(origTicket);
                                        } else if (allSuggestions.Any(x => x.ReBookingMade != null)) {
                                            systemRebooked.Add(origTicket);
                                        } else if (borderDateTime is { } border && vars.Data.OptimizationEmailSent is { } emailSent) {
                                            // A midnight time carries only a date, so the ticket
                                            // is compared by date. Example: email at 15:30 on day
                                            // 1, border at 16:30 on day 2, and a ticket at 00:00
                                            // on day 1 counts.
                                            if (issued.Hour == 0 && issued.Minute == 0 && issued.Second == 0 && issued.Millisecond == 0) {
                                                if (issued.Date >= emailSent.Date && issued < border) {
                                                    systemRebooked.Add(origTicket);
                                                }
                                            } else if (issued >= emailSent && issued < border) {
                                                systemRebooked.Add(origTicket);
                                            }
                                        }
                                    }
                                    // The first counted ticket supplies the issuer and PCC.
                                    issuerPcc ??= origTicket.PCC;
                                    issuer ??= origTicket.Issuer;
                                }
                            }
                            // Only tickets without a tour code and from an alien PCC get rebooking
                            // details, one per ticket number.
                            var rebookTicketTinies = ticketTinies.Where(x => x.TourCode == null && session.IsAlienPcc(context, x.PCC)).DistinctBy(x => x.TicketNo).ToArray();
                            foreach (var adtTinyTicket in rebookTicketTinies) {
                                var adtTicket = adtTinyTicket.GetTicket(context);
                                var chdTicket = ticketTinies.FirstOrDefault(chd => chd.BirthDate != null)?.GetTicket(context);
                                var infTicket = ticketTinies.FirstOrDefault(inf => inf.BirthDate > DateTime.Now)?.GetTicket(context);
                                // The ADT, CHD and INF reference quotes come from
                                // `PreviousValues`, not from the reduced previous set. For each
                                // type, the first signed quote that is neither a tax delta nor a
                                // repricing delta is used.
                                var adtDelta = vars.Data.PreviousValues.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.ADT && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                var chdDelta = vars.Data.PreviousValues.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.CHD && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                var infDelta = vars.Data.PreviousValues.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.INF && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                if (adtTinyTicket?.FlightSegmentDescriptors == null) {
                                    continue;
                                }
                                foreach (var fsd in adtTinyTicket.FlightSegmentDescriptors) {
                                    // The previous coupon is the first one whose fare basis code
                                    // matches the descriptor.
                                    var prevCoupon = adtTicket?.Coupons?.FirstOrDefault(x => x.FareBasisCode == fsd.FareBasis);
                                    // The segment is found by tattoo. Failing that, it is found by
                                    // segment number and booking class, where the class is the
                                    // coupon's class or else the descriptor's.
                                    var nonSystemSegment = realFlightSegments.FirstOrDefault(x => x.Tattoo == fsd.Tattoo) ??
                                                           realFlightSegments.FirstOrDefault(x => x.SegmentNumber == fsd.SegmentNo && x.ReservationClassCode == (prevCoupon?.BookingClass ?? fsd.BookingClassCode));
                                    if (nonSystemSegment == null) {
                                        continue;
                                    }

                                    // The ADT descriptor is matched by departure date. Failing
                                    // that, it is matched by a tattoo equal to the segment number
                                    // among descriptors that have a departure date.
                                    var adtFsvd = adtDelta?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.DepartureDate == nonSystemSegment.DepartureDateTime.Date);
                                    if (adtFsvd == null) {
                                        adtFsvd = adtDelta?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.Tattoo == fsd.SegmentNo && p.DepartureDate.HasValue);
                                    }
                                    // A detail is added only when the booked class differs from
                                    // the coupon's, or the fare basis differs according to
                                    // `FareBasisComparer`.
                                    if (nonSystemSegment.ReservationClassCode != prevCoupon?.BookingClass || !FareBasisComparer.Default.Equals(adtFsvd?.FareBasis, prevCoupon?.FareBasis)) {
                                        var chdValueDescriptor = chdDelta?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == nonSystemSegment.Tattoo);
                                        var infValueDescriptor = infDelta?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == nonSystemSegment.Tattoo);
                                        var chdCoupon = chdTicket?.Coupons?.FirstOrDefault(x => x.FareBasisCode == fsd.FareBasis);
                                        var infCoupon = infTicket?.Coupons?.FirstOrDefault(x => x.FareBasisCode == fsd.FareBasis);
                                        orRebookings.Add(new GdsRebookingDetail(nonSystemSegment.Tattoo, fsd?.GetTattoo(realFlightSegments),
                                            nonSystemSegment.SegmentNumber, nonSystemSegment.DepartureDateTime,
                                            nonSystemSegment.MarketingCarrierCode, nonSystemSegment.FlightNumber,
                                            nonSystemSegment.DepartureCode, nonSystemSegment.ArrivalCode, prevCoupon?.BookingClass,
                                            nonSystemSegment.ReservationClassCode, nonSystemSegment.Status, adtFsvd?.FareBasis,
                                            prevCoupon?.FareBasis, chdValueDescriptor?.FareBasis, chdCoupon?.FareBasis,
                                            infValueDescriptor?.FareBasis, infCoupon?.FareBasis));
                                    }
                                }
                            }

                            // Any system-rebooked ticket marks the whole change as a rebooking,
                            // and the fixed-quote loop below then breaks immediately.
                            if (systemRebooked.Count > 0) {
                                orRebooky = true;
                            }
                            // Only non-system tickets that were found are kept for the history
                            // item.
                            newTicketNumbers = ticketTinies.Select(x => x.TicketNo).ToArray();
                        }
                        if (prevFixed.Length > 0) {
                            // The first non-blank PCC among previous fixed quotes.
                            minguusPCC ??= prevFixed.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PCC))?.PCC;
                        }

                        // A local copy: a notification can replace it below, and it is cleared
                        // when no rebooking is found.
                        DateTime? optimizationEmailSent = vars.Data.OptimizationEmailSent;
                        if (currentFixed.Length > 0) {
                            var allPq = currentFixed;
                            // Stops at the first quote that sets the flag. Quotes without
                            // `CreatedUtc` are skipped.
                            foreach (var pq in allPq) {
                                if (orRebooky) {
                                    break;
                                }
                                if (pq.CreatedUtc is { } rUtc) {
                                    async Task<bool> HasRebookingSuggestionAsync(ImprovementProposalSummary[] proposals) =>
                                        await pq.HasAboutRebookingSuggestionAsync(context, book.JetSyncDateTime != null).ConfigureAwait(false) ||
                                        proposals.Any(x => x.ReBookingMade != null);

                                    // Proposals are asked only for quotes created at exactly
                                    // midnight or on Travelport.
                                    var checkSuggestions = pq.Created is { } created &&
                                                           (created.TimeOfDay == TimeSpan.Zero || session.GDSType == GdsEnum.Travelport);
                                    var rebookableSuggestions = checkSuggestions &&
                                                                await HasRebookingSuggestionAsync(allSuggestions).ConfigureAwait(false);
                                    if (rebookableSuggestions) {
                                        orRebooky = true;
                                    } else if (allSuggestions.Any(x => x.WaitingRebookings ||
                                                                    x.RebookingItem?.Detected > pq.CreatedUtc ||
                                                                    x.Created > pq.CreatedUtc)) {
                                        orRebooky = true;
                                    } else if (vars.Data.OptimizationEmailSent != null && rUtc < borderDateTime &&
                                        (book.GdsType == GdsEnum.Amadeus && rUtc >= vars.Data.OptimizationEmailSent.Value.Date ||
                                        rUtc >= vars.Data.OptimizationEmailSent.Value)) {
                                        orRebooky = true;
                                    }
                                    // The latest auto-rebooking report notification forces a
                                    // rebooking, and its notify time replaces the email time
                                    // passed to history.
                                    if (notificationEvents.OrderByDescending(x => x.Index)
                                        .FirstOrDefault(x => x.Notification == WorkItemEventNotificationEnum.FillAutoRebookingPnrReport) is { } eventNotification) {
                                        orRebooky = true;
                                        optimizationEmailSent = eventNotification.NotifyTimeUtc;
                                    }
                                }
                            }
                            if (!orRebooky) optimizationEmailSent = null;
                            // Fixed quotes are grouped by a hash of their descriptors, and the
                            // first quote of each group supplies the descriptors.
                            foreach (var lft in currentFixed.GroupBy(x => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors))) {
                                var firstSegment = lft.First().FlightSegmentValuedDescriptors;
                                foreach (var fsd in firstSegment) {
                                    var prevAdt = prevFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.ADT && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    // A chosen quote without a descriptor with this StringId
                                    // yields no descriptor. A detail is added
                                    // for every segment found in the real flight segments, changed
                                    // or not.
                                    var prevAdtDescriptor = prevAdt?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var prevChd = prevFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.CHD && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    var prevChdDescriptor = prevChd?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var prevInf = prevFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.INF && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    var prevInfDescriptor = prevInf?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var adt = currentFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.ADT && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    var adtValueDescriptor = adt?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var chd = currentFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.CHD && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    var chdValueDescriptor = chd?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var inf = currentFixed.FirstOrDefault(x => x.PassengerCount(session) == PaxTypeEnum.INF && x.HasSignature && !x.IsTaxDeltaPq() && !x.IsRePricingDeltaPq());
                                    var infValueDescriptor = inf?.FlightSegmentValuedDescriptors?.FirstOrDefault(p => p.StringId == fsd.StringId);
                                    var nonSystemSegment = realFlightSegments.FirstOrDefault(x => x.Tattoo == fsd.Tattoo);
                                    if (nonSystemSegment != null) {
                                        orRebookings.Add(new GdsRebookingDetail(nonSystemSegment.Tattoo, fsd?.GetTattoo(realFlightSegments),
                                            nonSystemSegment.SegmentNumber, nonSystemSegment.DepartureDateTime,
                                            nonSystemSegment.MarketingCarrierCode, nonSystemSegment.FlightNumber,
                                            nonSystemSegment.DepartureCode, nonSystemSegment.ArrivalCode, prevAdtDescriptor?.ReservationClassCode,
                                            nonSystemSegment.ReservationClassCode, nonSystemSegment.Status, prevAdtDescriptor?.FareBasis, 
                                            adtValueDescriptor?.FareBasis, prevChdDescriptor?.FareBasis, chdValueDescriptor?.FareBasis,
                                            prevInfDescriptor?.FareBasis, infValueDescriptor?.FareBasis));
                                    }
                                    // When tickets gave no issuer, the current quotes' PCC and
                                    // signature are used, trying ADT, then CHD, then INF.
                                    issuerPcc ??= adt?.PCC ?? chd?.PCC ?? inf?.PCC;
                                    issuer ??= adt?.Signature ?? chd?.Signature ?? inf?.Signature;
                                }
                            }
                        }
                        // Set on every path that reaches here, whether or not a fact is created.
                        vars.Data.HasOfflineChanges = true;
                        GdsRebookingFact rfact = null;
                        // A rebooking fact exists only for a non-zero difference. The profit or
                        // loss is the negated delta. Example: a delta of -50 gives +50.
                        if (!delta.IsZero) {
                            var profitOrLoss = MoneyValue.Empty - delta;
                            if (profitOrLoss.Amount > 0) {
                                // Cost change facts are sorted newest first by `Changed`. The
                                // unsettled ones are the active virtual rebooks.
                                var bLe = (await GdsBookingCostsChangeFact.FindForInstanceAsync(context, book.Id, instance.GuidId, ct).ConfigureAwait(false))
                                         ?? [];
                                bLe.Sort((f1, f2) => Comparer<DateTime>.Default.Compare(f2.Changed, f1.Changed));
                                var rebookingFactsUnsettled = bLe.Where(x =>
                                    x.ChangeType == BookingCostsChangeTypeEnum.ActiveVirtualRebook).ToArray();
                                var rebookingFacts = await GdsBookingOptimizationData.GetRebookingFactsAsync(context, book.Id, ct).ConfigureAwait(false);
                                // System rebooking facts that still carry a virtual profit.
                                var rebooksToSettle = rebookingFacts?
                                    .Where(x => x.IsSystem && x.VirtualProfit != null).ToArray() ?? [];

                                // They are settled only when their virtual profits add up exactly
                                // to this profit. Example: 30 + 20 settles against 50, but not
                                // against 49.
                                if (rebooksToSettle.Length > 0 && profitOrLoss == rebooksToSettle.Sum(x => x.VirtualProfit ?? MoneyValue.Empty)) {
                                    foreach (var fact in rebooksToSettle) {
                                        fact.Profit = fact.VirtualProfit;
                                        fact.VirtualProfit = null;
                                        await fact.SaveAsync(context, false, ct).ConfigureAwait(false);
                                    }
                                }

                                // When virtual rebookings exist, the gain is recorded as
                                // before-void profit and the method returns without a rebooking
                                // fact or an offline-change history item. This happens even when
                                // the settlement sum did not match.
                                if (rebookingFactsUnsettled.Length > 0 || rebooksToSettle.Length > 0) {
                                    await HistoryItemRebookBeforeVoidProfit.RecordAsync(context, session, profitOrLoss, ct).ConfigureAwait(false);
                                    await vars.Data.AddRebookBeforeVoidIncreaseAsync(context, book, instance,
                                        rebookingFactsUnsettled, profitOrLoss, ct).ConfigureAwait(false);
                                    Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddRebookBeforeVoidIncrease\nrebookingFacts={RebookingFacts}", JsonHelper.ObjectToJson(rebookingFacts));
                                    return;
                                }
                            }

                            // Built with `false`, unlike the interrupted-rebooking fact. The alien
                            // PCC check runs only when an issuer PCC was found, and is made
                            // against the operational PCC.
                            rfact = new GdsRebookingFact(vars.Book.Id, UnitTestHelpers.UtcNow, profitOrLoss, vars.Book.GetPassengers(context), issuer, false,
                                issuerPcc, issuerPcc != null && session.IsAlienPcc(context, issuerPcc, vars.Data.OperationalPCC), minguusPCC, instance.GuidId);
                            rfact.Details.AddRange(orRebookings);
                        }

                        // History is written when a fact exists, or when the context lacks the
                        // auto-pause token. A zero delta with the token records nothing.
                        if (rfact != null || !vars.Context.HasToken("UncompletedTicketingAutoPause")) {
                            var homePCC = vars.Book.HomePCC;
                            var evt = await HistoryItemOfflineChanges.RecordAsync(context, session, vars.Book, homePCC, historyTitle, sessionCurrency, rebooks, profit, voidTicketNumbers1, newTicketNumbers, prevFixed, currentFixed, delta, optimizationEmailSent, addSplitMi, ct).ConfigureAwait(false);
                            var evtText = evt.ToString(context);
                            // With a fact, the increase depends on the case. A split gives a
                            // system split increase if it was a rebooking, and otherwise an
                            // operator increase without the fact. Without a split, an email
                            // increase needs a rebooking and a negative delta. Everything else
                            // gives an operator increase.
                            if (rfact != null) {
                                if (addSplitMi) {
                                    if (orRebooky) {
                                        vars.Data.AddSystemSplitIncrease(context, book, instance, evtText);
                                    } else {
                                        await vars.Data.AddOperatorIncreaseAsync(context, book, instance, evtText,
                                            null, ct).ConfigureAwait(false);
                                    }
                                } else {
                                    if (orRebooky && (delta.Amount < 0)) {
                                        await vars.Data.AddEmailIncreaseAsync(context, book, instance, evtText, rfact, ct: ct).ConfigureAwait(false);
                                        Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddEmailIncrease\nrebookingFact={RebookingFact}", JsonHelper.ObjectToJson(rfact));
                                    } else {
                                        await vars.Data.AddOperatorIncreaseAsync(context, book, instance, evtText, rfact, ct).ConfigureAwait(false);
                                        Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddOperatorIncrease\nrebookingFact={RebookingFact}", JsonHelper.ObjectToJson(rfact));
                                    }
                                }

                                // Runs only after an increase was added for a fact.
                                vars.Data.FixReferenceValue();
                            }
                        }
                    } finally {
                        // Runs after every path of the real-change branch, including the early
                        // returns and any exceptions.
                        data.FixOfflineChanges();
                    }

                    #endregion
                }
            }
        }
    }
}
