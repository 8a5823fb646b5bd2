/*
 * Checks whether a booked trip can be moved to a cheaper offer through the workbench air-change
 * flow, and commits the change when it can. It builds one-way or round-trip flight descriptors
 * from the booking and opens a workbench on the PNR. It then searches for air-change offers
 * anchored on the current offer's product identifiers, filters and totals the results, and if they
 * look profitable reprices the chosen offer inside the workbench and rechecks profit. Each
 * rejection gate (quarantine, split, excluded fare basis, penalties, segment status, unchanged
 * fare basis, repeated rebook) records a history item and returns NoBetter. A dry run records and
 * returns BetterFound without committing; otherwise the workbench is modified, the reply is stored
 * into the booking and success is recorded.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using FenvaTo.RestClient.Models;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using BrivoLio.Settings;
using BrivoLio;
using BelbeRix;
using System.Diagnostics;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Results reach the caller through the returned FindBetterValueReturn (NoBetter,
        /// BetterFound, ReRun or Error) and through side effects on pricing, which receives
        /// SetPricingResults and, further on, SetPossibleRebook.
        /// </summary>
        public override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsPricingMainBase pricing, IGdsSearchConditions conditions, GdsInstance instance, GdsBooking book, CancellationToken ct, IGdsPricingOfficeInfo pricingOfficeInfo = null)
        {
            // The outer try also covers the workbench opening, so any exception in this method is
            // caught below and turned into a plain NoBetter result.
            try
            {
                // 0. Initial Checks before
                var officeId = pricingOfficeInfo?.OfficeId ?? CurrentPCC;
                // The search runs in this session's own office. A null pricingOfficeInfo falls
                // back to CurrentPCC and passes; an office that differs is rejected by throwing.
                if (officeId != CurrentPCC) throw new ApplicationException($"{nameof(OptimizationEvaluationAsync)} called with {nameof(pricingOfficeInfo)}={pricingOfficeInfo} " + 
                    $"non-equal {nameof(CurrentPCC)}={CurrentPCC}");
                var departureDate = book.DepartureLocalTime;
                var departureCode = book.DepartureCode;
                var destinationCode = book.DestinationCode;
                var returnDate = book.ReturnLocalTime;
                var returnCode = book.ReturnPlaceCode;
                var endCode = book.EndRouteCode;
                var flightDescriptors = new List<FlightDescriptor>
                {
                    new FlightDescriptor
                    {
                        // Only the date part of the departure time is searched. A booking with no
                        // departure time throws InvalidOperationException here, which the outer
                        // catch turns into NoBetter.
                        DepartureDateTime = departureDate!.Value.Date,
                        DepartureCode = departureCode,
                        ArrivalCode = destinationCode,
                    }
                };
                // The return leg is added only when return code, end code and return date are all
                // present; otherwise the search is one-way with a single descriptor.
                if (!String.IsNullOrWhiteSpace(returnCode) && !String.IsNullOrWhiteSpace(endCode) && returnDate != null)
                {
                    flightDescriptors.Add(new FlightDescriptor
                    {
                        DepartureDateTime = returnDate.Value.Date,
                        DepartureCode = returnCode,
                        ArrivalCode = endCode,
                    });
                }
                var segments = book.GetRealFlightSegments(context);
                // A cabin is passed to the search only when every real segment shares one. Mixed
                // cabins, such as economy out and business back, or no segments at all, leave
                // cabinClass null and the search unrestricted by cabin.
                var cabinClasses = segments.Select(s => s.CabinClass).Distinct().ToArray();
                CabinAirEnum? cabinClass = null;
                if (cabinClasses.Length == 1) cabinClass = cabinClasses[0].FromCabinClassEnum();
                // When this setting is on, the search results are altered below so that every
                // offer looks cheaper and differently booked.
                var debugTest = TravelportJsonAirSettings.DebugForceToFindBetterValue;
                var passengers = await book.GetPassengersAsync(context, false, ct);
                // With an NDC order owner, its first two characters form a one-element array;
                // otherwise null is passed.
                var accumulate = !string.IsNullOrWhiteSpace(book.NdcOrderOwner) 
                    ? new[] {book.NdcOrderOwner!.Left(2)} : null;
                var now = BelbeRix.UnitTestHelpers.UtcNow;
                // 1. Go to opened WB (or Open WB, Get current PNR data)
                var (bookLoc, existingReservation) = await WorkbenchOpenAsync(context, book.PNR, ct: ct).ConfigureAwait(false);
                // From here on the finally block releases the workbench, whichever way the steps
                // below end.
                try
                {
                    // 2. Reprice
                    var bookingPQs = book.GetPQs(context) ?? throw new ApplicationException("GetPQs returns with null result");
                    if (bookingPQs.Length == 0) throw new ApplicationException("Booking PQs has no PQs");
                    // The response and offer ids of the stored quotes identify the offer being
                    // changed in the air-change search.
                    OfferIDsFromPQs(bookingPQs, out var owner, out var responseId, out var offerId, out var ticketCode);
                    (string, string)[]? filters = existingReservation
                        ?.Offer
                        ?.Single()
                        .Product
                        ?.Select(p => (
                            p.Identifier?.Authority ?? throw new ApplicationException("No Product.Identifier Authority"),
                            p.Identifier?.Value ?? throw new ApplicationException("No Product.Identifier Value")
                        )).ToArray();
                    // Each product of the reservation's single offer contributes an (authority,
                    // value) pair. Single throws unless there is exactly one offer, and a product
                    // missing either identifier part throws too; null means no reservation, offer
                    // or products.
                    if (filters == null) throw new ApplicationException("No Product Identifiers found");
                    var function = new AirChangeAirSearchFunction(this);
                    // The search asks for all offers at all price types, so filtering is left to
                    // FilterPricesWithLogging below.
                    var fprs = await function.CreateAirSearchAsync(context, bookLoc, 
                        responseId!, offerId!, filters, flightDescriptors.ToArray(), passengers, 
                        AirShoppingBestPricingOption.ALL_OFFERS, cabinClass, 
                        AirShoppingPriceType.ALL, ct, accumulate).ConfigureAwait(false);
                    // A null answer aborts with the last analyzed error; the throw ends in the
                    // outer catch after the finally has released the workbench.
                    if (fprs?.Answer==null) throw new ApplicationExceptionMultiline($"{nameof(function.CreateAirSearchAsync)} returned with null result, Error: {Environment.NewLine}{this.LastAnalyzedError?.ErrorMsg}");
                    
                    // The raw answer becomes evaluations tied to this office and the passenger
                    // list.
                    var result = ReplyProcessor.ProcessCatalogOfferingsAirChangeResponse(fprs.Answer, officeId, passengers);
                    // This Ok result is handed to the filter and its ErrorMsg is what the history
                    // records below carry.
                    var emptyError = AnalyzeErrorResult.Ok();
                    var silentChangeInFare = true;
                    if (debugTest)
                    {
                        result.ForEach(ev =>
                        {
                            // Each offer is made one unit cheaper in both base fare and total, so
                            // the debug run always appears profitable.
                            int extraAmount = 1; 
                            if (ev != null)
                            {
                                if (ev.BaseFare != null) ev.BaseFare -= extraAmount;
                                if (ev.Total != null) ev.Total.Amount -= extraAmount;
                                ev.FlightSegmentValuedDescriptors
                                    .ForEach(d =>
                                    {
                                        // Class "A" becomes "W", and any other class, "W" or "Y"
                                        // for instance, becomes "A", so every segment counts as a
                                        // booking-class change.
                                        d.ReservationClassCode = d.ReservationClassCode == "A" ? "W" : "A";
                                        d.FareBasis = $"X{d.FareBasis.Right(5)}"; 
                                    });
                            }
                        });
                    }
                    // First filter pass, tagged "A", without brand keeping.
                    var filtered = await FilterPricesWithLogging(context, book, pricing, conditions, false, result, emptyError, true, 
                        "A", debug: false, ct: ct, calledFromJp: silentChangeInFare).ConfigureAwait(false);
                    // Any excluded fare basis ends the evaluation with no history record.
                    if (await ContainsExcludedFarebasisAsync(context, conditions, filtered, ct))
                        return FindBetterValueReturn.NoBetter();
                    if (filtered == null || filtered.Length == 0)
                    {
                        // With no offer left, a configured baggage check records a bad-baggage
                        // outcome; otherwise a failed additional check is recorded.
                        if (conditions.BaggageCheck is { })
                        {
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueBadBaggage.RecordAsync(context, this, 
                                pricing.PCC, filtered, emptyError.ErrorMsg!, ct);
                            return FindBetterValueReturn.NoBetter();
                        }
                        else
                        {
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueAdditionalCheckFailed.RecordAsync(context, this,
                                pricing.PCC, filtered, "Additional checks failed", emptyError.ErrorMsg!, ct);
                            return FindBetterValueReturn.NoBetter();
                        }
                    }
                    if (conditions.KeepBrands)
                    {
                        // The brand-keeping pass, tagged "B", re-filters the full search result
                        // rather than the first-pass set and replaces it.
                        filtered = await FilterPricesWithLogging(context, book, pricing, conditions, conditions.KeepBrands, 
                            result, emptyError, true, "B", debug: false, ct: ct, calledFromJp: silentChangeInFare).ConfigureAwait(false);
                    }

                    if (filtered.Length == 0)
                    {
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, this, pricing.PCC, emptyError.ErrorMsg!, ct);
                        return FindBetterValueReturn.NoBetter();
                    }

                    // 3. Check if we've found the same flights and fares
                    // 4a. Collect & Calc possible rebook
                    var segmentRebookList = GetSegmentRebookList(context, book, pricing.PCC, filtered, conditions.LastResults);
                    var newQuotesTotal =
                        filtered.Sum(pq => conditions.PriceAmountSelector(pq, context));
                    // CheckProfit judges the new total against the conditions and reports the
                    // booking currency used.
                    var profit = CheckProfit(context, pricing.Currency, newQuotesTotal, conditions,
                        out var bookingCurrency);
                    GdsEvaluation[]? oldPQs = null;
                    // Only a profitable search is repriced in the workbench. The reprice reply
                    // replaces filtered and both the total and profit are recomputed, so a search
                    // price that passed the thresholds but reprices higher can still end as
                    // NoBetter.
                    if (profit)
                    {
                        // The reprice uses the ids of the filtered offers, not those of the
                        // booking's stored quotes.
                        OfferIDsFromPQs(filtered, out owner, out var repriceResponseId, out var repriceOfferId, out ticketCode);
                        var functionTwo = new AirWorkbenchRepriceOfferChangeFunction(this);
                        var fpr = await functionTwo.AirWorkbenchRepriceOfferChangeAsync(context, bookLoc, repriceResponseId!, repriceOfferId!, ct);
                        // A null reprice reply aborts through the outer catch.
                        if (fpr == null) throw new ApplicationExceptionMultiline($"{nameof(functionTwo.AirWorkbenchRepriceOfferChangeAsync)} returned with null result, Error: {Environment.NewLine}{this.LastAnalyzedError?.ErrorMsg}");

                        oldPQs = filtered;
                        filtered = ReplyProcessor.ProcessOfferChangeRepriceReply(fpr, officeId, passengers);
                        newQuotesTotal = filtered.Sum(pq => conditions.PriceAmountSelector(pq, context));
                        profit = CheckProfit(context, pricing.Currency, newQuotesTotal, conditions, out bookingCurrency);
                    }

                    // Pricing results are stored whether or not the final figures are profitable.
                    pricing.SetPricingResults(filtered, bookingCurrency);
                    if (!profit)
                    {
                        // The error recorded is the search function's analyzed error, falling back
                        // to the last command error.
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoBetter.RecordAsync(context, this, pricing.PCC,
                            conditions.CurrentTotal, newQuotesTotal, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold, 
                            function.AnalyzedError?.ErrorMsg ?? LastCommandError, ct);
                        var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                        return FindBetterValueReturn.NoBetter(outcastRebookSugg);
                    }

                    // If any segment of the rebook list is quarantined, the whole optimization is
                    // skipped and recorded.
                    if (conditions.OptimizationQuarantines is { Length: > 0 })
                    {
                        var segmentListExceptQuarantined = segmentRebookList.Where(conditions.IsNotQuarantined).ToArray();
                        if (segmentListExceptQuarantined.Length != segmentRebookList.Count())
                        {
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByQuarantine.RecordAsync(context, this,
                                conditions.OptimizationQuarantines, segmentRebookList, ct);
                            var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                            return FindBetterValueReturn.NoBetter(outcastRebookSugg);
                        }
                    }

                    // A non-null split result means the offers need the booking split. It is
                    // always recorded, and an improvement proposal is raised only when the split
                    // is possible and ConsiderSplit is set.
                    var actualSplit = GdsSession.CheckForSplit(filtered);
                    if (actualSplit is {})
                    {
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNeedToSplit.RecordAsync(context, this, 
                            pricing.PCC, bookingCurrency, segmentRebookList, actualSplit, ct);
                        if (actualSplit.IsPossible && conditions.ConsiderSplit)
                        {
                            var improvementSummary = await ImprovementProposalOperations.DetectedAsync(context, book, instance, 
                                    pricing,
                                    filtered, actualSplit, pricing.PCC, 
                                    worker: conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                                    ct: ct)
                                .ConfigureAwait(false);
                            var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                            return FindBetterValueReturn.NoBetter(outcastRebookSugg, new []{improvementSummary});
                        }
                        
                        var outcastRebookSugg2 = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                        return FindBetterValueReturn.NoBetter(outcastRebookSugg2);
                    }
                    
                    // Checked again because filtered may now hold the reprice reply instead of the
                    // search offers.
                    if (await ContainsExcludedFarebasisAsync(context, conditions, filtered, ct))
                        return FindBetterValueReturn.NoBetter();
                    if (!await CheckPenaltiesAsync(context, book, pricing, conditions, filtered, ct))
                    {
                        var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                        return FindBetterValueReturn.NoBetter(outcastRebookSugg);
                    }
                    // A segment counts as reclassed only when its new booking class is non-blank
                    // and differs from the old one; a blank new class is not a change.
                    bool haveSegmentChanges = segmentRebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                    bool validSegmentFound = false;
                    // Changed segments whose new status is not one of the accepted statuses block
                    // the rebook.
                    var badSegmentStatus = segmentRebookList.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
                    if (badSegmentStatus.Length>0)
                    {
                        // Bad changed segment status found, changing estimation PQ segment statuses to the needed status value before history recording
                        foreach (var rebook in badSegmentStatus)
                        {
                            // Descriptors are matched by departure and arrival codes, so every
                            // offer's descriptor for that city pair takes the new status before
                            // the history is written.
                            foreach (var flightSegmentDescriptor in filtered
                                .SelectMany(p=>p.FlightSegmentValuedDescriptors))
                            {
                                if (flightSegmentDescriptor.DepartureCode!=rebook.DepartureCode
                                    || flightSegmentDescriptor.ArrivalCode!=rebook.ArrivalCode)
                                {
                                    // not the changed one
                                    continue;
                                }
                                // Changed. Changing the value...
                                flightSegmentDescriptor.StatusCode = rebook.StatusNew; 
                            }
                        }
                        
                        // ...and after that recording the issue
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueBadSegmentStatus.RecordAsync(context, this,
                            pricing.PCC, filtered, ct);
                        var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                        return FindBetterValueReturn.NoBetter(outcastRebookSugg);
                    }
                    // With no class change and every adult, child and infant fare basis unchanged
                    // or blank, a rebook gains nothing.
                    if (!haveSegmentChanges && segmentRebookList.All(sr =>
                        (sr.FareBasisNew == sr.FareBasisOld || String.IsNullOrWhiteSpace(sr.FareBasisNew))
                        && (sr.FareBasisChdNew == sr.FareBasisChdOld || String.IsNullOrWhiteSpace(sr.FareBasisChdNew))
                        && (sr.FareBasisInfNew == sr.FareBasisInfOld || String.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
                    {
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoFarebasisChange.RecordAsync(context, this,
                            pricing.PCC, ct);
                        var outcastRebookSugg = GdsSession.GetOutcastRebookSuggestions(segmentRebookList);
                        return FindBetterValueReturn.NoBetter(outcastRebookSugg);
                    }
                    // The rebook plan is stored into pricing before the repeat and dry-run checks,
                    // so both outcomes keep it.
                    pricing.SetPossibleRebook(segmentRebookList, conditions.DryRun, pricing.PCC, filtered, bookingCurrency);

                    // Auto Quarantine
                    var alreadyQuarantined = SameRebookSuggested(segmentRebookList, conditions.RebookingFacts);
                    if (alreadyQuarantined is { })
                    {
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueRebookRepeated.RecordAsync(context, this,
                            pricing.PCC, segmentRebookList, newQuotesTotal, filtered.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                            conditions.CurrentTotal, bookingCurrency, conditions.CurrentTotalMarkup, alreadyQuarantined, ct);
                        return FindBetterValueReturn.NoBetter();
                    }
                    
                    // A dry run records either a rebook or a new price, depending on whether
                    // booking classes change, and reports BetterFound without touching the
                    // reservation.
                    if (conditions.DryRun)
                    {
                        // 6a. DryRun - exit before committing
                        if (haveSegmentChanges)
                        {
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunRebook.RecordAsync(context, this,
                                pricing.PCC, segmentRebookList, newQuotesTotal, filtered.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                                conditions.CurrentTotal, bookingCurrency, conditions.CurrentTotalMarkup, ct);
                        }
                        else
                        {
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunNewPrice.RecordAsync(context, this,
                                pricing.PCC, segmentRebookList, newQuotesTotal, filtered.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                                conditions.CurrentTotal, bookingCurrency, conditions.CurrentTotalMarkup, ct);
                        }
                        return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, bookingCurrency, segmentRebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
                    }

                    // 6b. Real - Commit the choice
                    var pausePolicy = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.Rebook);
                    // Modifying the workbench commits the change; a null reply means nothing was
                    // rebooked.
                    ReservationResponseWrapper? newReservation =
                        await WorkbenchModifyAsync(context, ct: ct).ConfigureAwait(false);
                    if (newReservation == null)
                    {
                        // Rebooking NOT done
                        var retValNoData = new GdsSession.GdsFunctionResult(false, false, false,
                            errors: new[] { this.LastCommandError ?? "No specific error message" });
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueCannotCommit.RecordAsync(context, this,
                            pricing.PCC, segmentRebookList, retValNoData, this.LastCommandError, true, ct);
                        // A workbench bad-response exception asks the caller to run again; any
                        // other failure returns NoBetter with outcast suggestions, marked
                        // duration-only.
                        if (retValNoData.Exceptions?.Any(exc => exc is WorkbenchBadResponseException) == true)
                        {
                            return FindBetterValueReturn.ReRun();
                        }
                        return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(segmentRebookList), durationOnly: true);
                    }

                    // The new reservation is stored into the booking, limited to its local,
                    // general and accounting-line parts.
                    var ready = await ReplyProcessor.ProcessBookReplyAsync(book, this, newReservation, context,
                            partsToStore: GdsBookingPartEnum.Local | GdsBookingPartEnum.General | GdsBookingPartEnum.AccountingLines,
                            ct: ct)
                        .ConfigureAwait(false);
                    
                    // result = FillDataResultStatusEnum.OK => All fills Ok, better price found!
                    if (ready.Status != FillDataResultStatusEnum.OK)
                    {
                        return FindBetterValueReturn.Error(ready.ErrorMessage ?? "FillDataResultStatusEnum.OK but no specific error message supplied");
                    }

                    var retValCommitted = new GdsSession.GdsFunctionResult(true, true, true);
                    // The currency from the offer check is kept before CheckProfit overwrites
                    // bookingCurrency with the currency for the stored actuals.
                    var oldCurrency = bookingCurrency;
                    // The actual total is read from the booking just updated by the stored reply.
                    var oldTotal = pricing.GetActuals(context, book).Sum(pq => conditions.PriceAmountSelector(pq, context));
                    profit = CheckProfit(context, pricing.Currency, oldTotal, conditions, out bookingCurrency);
                    await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueSuccess.RecordAsync(context, this, pricing.PCC,
                        conditions.LastResults.FirstOrDefault()?.PCC, segmentRebookList, conditions.CurrentTotal, newQuotesTotal, oldTotal,
                        bookingCurrency, oldCurrency, conditions.CurrentTotalMarkup, ct);
                    // The result is stamped with the committed result's timestamp.
                    return FindBetterValueReturn.BetterFound(retValCommitted.TimestampUtc, bookingCurrency, oldCurrency, 
                        segmentRebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
                }
                finally
                {
                    // Runs on every exit from the inner try (returns, throws and success), so the
                    // workbench opened above is released each time.
                    await WorkbenchIgnoreAsync(context, ct: ct).ConfigureAwait(false);
                }
            }
            catch (Exception exc)
            {
                // Only the full exception message reaches debug output; the exception is not
                // rethrown.
                Debug.WriteLine(exc.FullMessage());
            }
            // Reached only after a caught exception, since every path through the try returns.
            return FindBetterValueReturn.NoBetter();
        }
    }
}
