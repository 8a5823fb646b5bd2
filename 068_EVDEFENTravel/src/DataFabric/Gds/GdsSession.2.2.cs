using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Serilog;
using SerilogTracing;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;


namespace EVDEFEN.Travel.DataFabric.Gds;


partial class GdsSession
{
    /// <summary>
    /// Called when removing Accounting Remarks from GDS PNR.
    /// </summary>
    /// <param name="context"> Data context. </param>
    /// <param name="book"> Booking </param>
    /// <param name="remarkTattoos"> Remark tattoos. </param>
    /// <param name="actionEnd"> Specifies whether to save, cancel or ignore the current update operation. </param>
    /// <param name="ct"> Cancelation Toke. </param>
    /// <returns> Returns async task with procedure execution result. </returns>
    public Task<GdsFunctionResult> RemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        // Check the state of the session
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

        // Execution analysis
        if (remarkTattoos == null || remarkTattoos.Length == 0)
            return Task.FromResult(new GdsFunctionResult("No remarks to remove specified."));

        // Mark the booking as changed
        BookingChangedParts |= GdsBookingPartEnum.MainPart;

        // Call specific GDS-session
        return OnRemoveAccountingRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
    }

    /// <summary>
    /// Called when removing Accounting Remarks from GDS PNR.
    /// </summary>
    protected virtual Task<GdsFunctionResult> OnRemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        throw new NotSupportedException($"Removing of Document Itinerary remarks is not supported for {GDSType}");
    }

    /// <summary>
    /// Called when writing document itinerary remark in GDS PNR.
    /// </summary>
    /// <param name="context"> Data context. </param>
    /// <param name="book"> Booking </param>
    /// <param name="remarkLines"> Text of the remark item in GDS. </param>
    /// <param name="actionEnd"> Specifies whether to save, cancel or ignore the current update operation. </param>
    /// <param name="ct"> Cancelation Toke. </param>
    /// <returns> Returns async task with procedure execution result. </returns>
    public Task<GdsFunctionResult> WriteDocumentItineraryRemarkAsync(DataContext context, GdsBooking book, string[] remarkLines, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum remarkCategory, CancellationToken ct)
    {
        // Check the state of the session
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

        // Execution analysis
        if (remarkLines == null || remarkLines.Length == 0)
            return Task.FromResult(new GdsFunctionResult("No remarks to write."));

        // Correction of the text by the feature for my document itinerary items
        remarkLines = ClearDocumentItineraryRemarkText(remarkLines, remarkCategory);

        // Clearing can remove every line, for example when all lines are blank. In that case
        // nothing is written and the booking is not marked as changed.
        if (remarkLines.Length == 0)
            return Task.FromResult(new GdsFunctionResult("After deleting invalid characters, there are no Document Itinerary remarks to write."));

        // Mark the booking as changed
        BookingChangedParts |= GdsBookingPartEnum.MainPart;

        // Call specific GDS-session
        return OnWriteDocumentItineraryRemarkAsync(context, book, remarkLines, actionEnd, remarkCategory, ct);
    }

    /// <summary>
    /// Adjusts text of a document intranist item to current GDS limitations.
    /// </summary>
    /// <param name="remarkLines"> Input remark item. </param>
    /// <param name="remarkCategory"> Remark type. </param>
    /// <returns> Output remark text. </returns>
    protected virtual string[] ClearDocumentItineraryRemarkText(string[] remarkLines, DocumentItineraryRemarkCategoryEnum remarkCategory) =>
        remarkLines.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

    /// <summary>
    /// Called when writing document itinerary remark in GDS PNR.
    /// </summary>
    protected virtual Task<GdsFunctionResult> OnWriteDocumentItineraryRemarkAsync(DataContext context, GdsBooking book, string[] remarkLines, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum documentItineraryRemarkCategoryEnum, CancellationToken ct)
    {
        throw new NotImplementedException($"Writing of Document Itinerary remark is not implemented for {GDSType}");
    }

    /// <summary>
    /// Called when writing ZENBEVIA data (for example ticketing instructions).
    /// </summary>
    /// <param name="context"> Data context. </param>
    /// <param name="book"> Booking </param>
    /// <param name="zenbeviaText"> ZENBEVIA text. </param>
    /// <param name="carrierCode"> Airline code for writing the ZENBEVIA. </param>
    /// <param name="actionEnd"> Specifies whether to save, cancel or ignore the current update operation. </param>
    /// <param name="ct"> Cancelation Toke. </param>
    /// <param name="clearText"> Set to be true to enable text clearance criteria. </param>
    /// <returns> Returns async task with procedure execution result. </returns>
    public async Task<GdsFunctionResult> WriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string zenbeviaText, GdsActionEndEnum actionEnd, CancellationToken ct, bool clearText = true)
    {
        // Check the status of the session
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

        // Inspection of parameters
        if (carrierCode == null)
            throw new ArgumentNullException(nameof(carrierCode));
        // Carrier codes are exactly two characters long. Any other length is rejected before the
        // booking is marked as changed.
        if (carrierCode.Length != 2)
            throw new ArgumentException("Carrier code must be two characters long.", nameof(carrierCode));

        string text = clearText ? ClearZenbeviaText(zenbeviaText) : zenbeviaText;
        // The cleared text is logged only when it differs, so unchanged ZENBEVIA text produces no debug
        // entry.
        if(text != zenbeviaText)
            _logger.Debug("ZENBEVIA text changed from \"{Text}\" to \"{NewText}\"", zenbeviaText, text);

        // Mark the booking as changed
        BookingChangedParts |= GdsBookingPartEnum.MainPart;

        // Call specific GDS-session
        GdsFunctionResult result = await OnWriteZenbeviaAsync(context, book, carrierCode, text, ct).ConfigureAwait(false);

        // Final commit, if required
        if (result.OK)
            switch (actionEnd)
            {
                // Committing runs only after the write succeeded. A failed write returns its own
                // result without ending the transaction.
                case GdsActionEndEnum.E:
                    // Simple "End" (saving changes)
                    result = await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
                    break;
                case GdsActionEndEnum.ER:
                    // "End and reread"
                    // Calculate the delay before re-reading the booking
                    int delay = GdsPausePolicy.GetTotalDelay(context, carrierCode, GdsOperationType.ZenbeviaWrite);
                    // A negative delay from the pause policy is treated as no delay.
                    if (delay < 0)
                        delay = 0;
                    result = await CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                    break;
            }

        // The results obtained
        return result;
    }

    /// <summary>
    /// Called when writing data to SSR (for example collected FOPs).
    /// </summary>
    /// <param name="context"> Data context. </param>
    /// <param name="book"> Booking </param>
    /// <param name="ssrType"> SSR Type. </param>
    /// <param name="ssrText"> SSR Text. </param>
    /// <param name="paxIndex"> Passenger(s) index for writing SSR. </param>
    /// <param name="carrierCode"> Airline code for writing the SSR. </param>
    /// <param name="actionEnd"> Specifies whether to save, cancel or ignore the current update operation. </param>
    /// <param name="ct"> Cancelation Toke. </param>
    /// <returns> Returns async task with procedure execution result. </returns>
    public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex,
        GdsActionEndEnum actionEnd,
        CancellationToken ct)
    {
        // An SSR write with no text or no type is still passed on, because no check of its
        // arguments is done here.
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

        // Mark the booking as changed
        BookingChangedParts |= GdsBookingPartEnum.MainPart;

        // Call specific GDS-session
        return OnWriteSsrAsync(context, book, carrierCode, ssrType, ssrText, paxIndex, actionEnd, ct);
    }

    /// <summary>
    /// Filters a dataset of prices by many criteria.
    /// </summary>
    public static T[] FilterPrices<T>(DataContext context, GdsBooking book, T[] list,
        CheckBaggageConditionEnum? checkBaggage, bool checkBookingClass, FlightSegmentDescriptor[] segmentDescriptors, // null - не проверять 
        string[]? paxIndexes, AnalyzeErrorResult errorResult, bool keepFarebasises = false, bool keepBrands = false, bool do_not_use_this_parameter_groupByNdcReshopOffer = false, bool groupByTelvoniaOffer = false, bool keepCabins = false)
        where T : GdsPQ
    {
        // Keeping fare bases only makes sense when booking classes match, so it switches on the
        // class check as well.
        checkBookingClass |= keepFarebasises;

        var logger = Log.ForContext<GdsSession>();

        logger.Debug("Filter with \ncheckBookingClass: {CheckBookingClass}\ncheckBaggage: {CheckBaggage}\nkeepFarebasises: {KeepFarebasises}\nkeepBrands: {KeepBrands}\npaxIndexes: {@PaxIndexes}\nfrom prices:\n{Prices}", checkBookingClass, checkBaggage, keepFarebasises, keepBrands, paxIndexes,
            string.Join("\r\n", list.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions))));

        // Dump booking prices
        if (book.GdsType.IsEltatraGds())
        {
            // The price dump is only for logging, so a failure to read the booking quotes must not
            // stop the filtering.
            try
            {
                GdsFixedPQ[] currentPQsOf = book.GetLastPQs(context, false);
                logger.Debug("Filter booking PQs:\n{Pq}", string.Join("\r\n", currentPQsOf.Select(p => p.Display(GdsPQ.DisplayFlags.All))));
            }
            catch (Exception)
            {
            }
        }

        // Filter empty
        if (list.Length == 0)
        {
            errorResult.ErrorMsg = "No prices to filter";
            errorResult.ErrorLogLevel = LogLevelEnum.Error;
            return list;
        }

        // When every quote has an infinite total, no price can be chosen, and the distinct quote
        // remarks are reported as the reason.
        if (list.All(pq => pq.Total.IsInfinity))
        {
            var remarks = string.Join("\r\n", list.Select(pq => pq.Remark).Distinct());
            errorResult.ErrorMsg = $"Current reservation value cannot be calculated.\r\n{remarks}";
            errorResult.ErrorLogLevel = LogLevelEnum.Error;
            return list;
        }

        // Global filters list
        List<T[]> globalNewPQs = new List<T[]>();

        // Quotes with infinite totals are removed before any other filtering.
        T[] listWithoutInfinitePrice = list.Where(pq => !pq.Total.IsInfinity).ToArray();

        // Фильтрация по бронируемых классам
        if ((checkBookingClass || keepFarebasises || keepBrands || keepCabins) && listWithoutInfinitePrice.Length > 0 && listWithoutInfinitePrice.All(pq => pq.Total != null && !pq.Total.IsInfinity))
        {
            var segs = book.GetRealFlightSegments(context, false);
            var bookedDescriptors = keepFarebasises ? book.GetLastPQs(context, false).SelectMany(p => p.FlightSegmentValuedDescriptors).ToArray() : [];
            string lostInfo = string.Empty;
            // The class check runs on the already filtered array, so infinite-total quotes stay
            // out here.
            listWithoutInfinitePrice = listWithoutInfinitePrice.Where(pq =>
            {
                // A quote passes only if every booked segment finds a match in it. An empty
                // segment list lets every quote pass.
                if (!segs.All(seg =>
                    {
                        FlightSegmentValuedDescriptor[] foundSegments = [];
                        // A flown segment is matched by carrier, flight, route and date. An
                        // unflown one is matched by flight number plus booking class.
                        if (seg.GetInPast(context) == true)
                        {
                            foundSegments = pq.FlightSegmentValuedDescriptors.Where(s => s.Equals(seg)).ToArray();
                        }
                        else
                        {
                            // Класс бронирования и номер рейса однозначно задают сегмент
                            foundSegments = pq.FlightSegmentValuedDescriptors.Where(s => s.FlightNumber == seg.FlightNumber && s.ReservationClassCode == seg.ReservationClassCode).ToArray();
                        }

                        bool pqHasClassForOneSeg = foundSegments.Any();

                        // When fare bases are kept, the matched segment must also have the same
                        // fare basis as the booked quotes give for that segment.
                        if (keepFarebasises && pqHasClassForOneSeg)
                            pqHasClassForOneSeg &= foundSegments.Any(s => bookedDescriptors.Any(b => b.Equals(seg) && b.FareBasis == s.FareBasis));

                        // Брэнды нет смысла проверять, так как, если уж совпал класс бронирования, то брэнд исходит именно из него

                        if (pqHasClassForOneSeg)
                        {
                            logger.Verbose("Found segment PQ: {Segment}. ReservationClass: {SegClass}. PQ:\r\n{PQ}.\r\n", seg.ToHumanString(), seg.ReservationClassCode, pq.Display(GdsPQ.DisplayFlags.All, 24));
                        }
                        else
                        {
                            lostInfo += $"Not found segment PQ: {seg.ToHumanString()}. ReservationClass: {seg.ReservationClassCode}. PQ:\r\n{pq.Display(GdsPQ.DisplayFlags.All, 24)}.\r\n\n";
                        }

                        return pqHasClassForOneSeg;
                    }))
                {
                    return false;
                }

                if (!keepCabins)
                    return true;
                
                FlightSegmentValuedDescriptor[] cabinAviaSegs = pq.FlightSegmentValuedDescriptors;

                if (cabinAviaSegs.Length == 0)
                {
                    logger.Verbose("No aviasegs found in PQ: {PriceQuote}", pq.Remark);
                    return false;
                }

                CabinClassEnum[] cabins;

                try
                {
                    cabins = cabinAviaSegs.Select(d => d.Cabin).ToArray();
                }
                catch (Exception e)
                {
                    logger.Verbose("Impossible to determine cabins in PQ: {PriceQuote} due to error \"{Error}\"", pq.Remark, e.Message);
                    return false;
                }

                // Each booked segment's booking class is prefixed with the quote's cabin at the
                // same position. The result must equal the quote's cabin and class codes in
                // order. For example, Y booked against an Economy quote segment gives "EconomyY".
                var checkFlightSegmentsWithReservationClassesForDublicate = cabins.Zip(
                    segs.OfType<GdsFlightSegment>().
                    Select(s => s.ReservationClassCode).OfType<string>(), (c, rbd) => $"{c}{rbd}");

                // On a mismatch, the cabins are worked out again without the segment booking
                // class, and the booking code is compared in place of the reservation class.
                // A booked segment here has one class code (no separate booking code), so the
                // second pass compares the reservation class again.
                if(!checkFlightSegmentsWithReservationClassesForDublicate.SequenceEqual(cabinAviaSegs.Select(s => $"{s.Cabin}{s.ReservationClassCode}")))
                {
                    logger.Verbose("PQ: {PriceQuote} not corresponding to booked segments, trying to do everything again, ignoring booking numbers", pq.Remark);
                    cabins = cabinAviaSegs.Select(d => d.Cabin).ToArray();
                        
                    checkFlightSegmentsWithReservationClassesForDublicate = cabins.Zip(
                            segs.OfType<GdsFlightSegment>().
                                Select(s => s.ReservationClassCode).OfType<string>(), (c, rbd) => $"{c}{rbd}");
                }

                bool result = checkFlightSegmentsWithReservationClassesForDublicate.SequenceEqual(cabinAviaSegs.Select(s => $"{s.Cabin}{s.ReservationClassCode}"));

                if(result)
                    logger.Verbose("Pre-filtered by booking classes and cabins");
                else
                    logger.Verbose("Pre-filtered by booking classes and cabins failed");

                return result;
            }).ToArray();

            if (!book.GdsType.IsEltatraGds())
            {
                logger.Verbose("Pre-filtered by booking classes {Classes}:\r\n{Prices}", string.Join(" ", segs.Select(s => s.ReservationClassCode)), string.Join("\r\n", listWithoutInfinitePrice.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions))));
            }
            else
            {
                logger.Debug("Pre-filtered by booking classes {Classes}:\r\n{Prices}", string.Join(" ", segs.Select(s => s.ReservationClassCode)), string.Join("\r\n",
                    listWithoutInfinitePrice.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions) +
                    string.Join("|", p.FlightSegmentValuedDescriptors.Select(d => d.BrandCode)))));
            }

            // When no quote fits the booked classes, lostInfo lists every segment that failed, for
            // each quote.
            if (listWithoutInfinitePrice.Length == 0)
            {
                string errorResultDescr = $"Cannot find prices with requested parameters.\nBooked segments:\n{string.Join("\r\n", segs.Select(s => s.ToHumanString(false)))}\n\n{lostInfo}";
                errorResult.ErrorMsg = errorResultDescr;
                errorResult.ErrorLogLevel = LogLevelEnum.Error;
                listWithoutInfinitePrice = [];
                return listWithoutInfinitePrice;
            }
        }

        GdsPassenger[] foundPassengers = book.GetPassengers(context, false);
        // An empty or null index list keeps all passengers. A passenger matches by reference id or
        // by index.
        if (paxIndexes != null && paxIndexes.Length != 0)
        {
            foundPassengers = foundPassengers.Where(pax =>
            {
                var result = paxIndexes.Contains(pax.PaxIndex);
                logger.Verbose("Does {PaxIndex} present among {PaxIndexes}: {Result}", pax.PaxIndex, paxIndexes, result);
                return result;
            }).ToArray();
        }

        PassengerBaggage[]? currentPassengerBaggage = null;

        T[] curPQs = listWithoutInfinitePrice;

        int paxCount = foundPassengers.Length;

        StringBuilder errorDetailStringBuilder = new StringBuilder();

        // Фильтрация по багажным условиям
        if (checkBaggage.HasValue && !keepFarebasises)
        {
            currentPassengerBaggage = book.GetAllBaggage(context, false);

            if (currentPassengerBaggage == null || currentPassengerBaggage.Length == 0)
            {
                logger.Debug("Baggage condition check is disabled as no current baggage conditions");
            }
            else if (currentPassengerBaggage.All(c => c?.RequiredFareBaggage == null || c.RequiredFareBaggage.IsZero))
            {
                logger.Debug("No required fare baggage in current conditions. So there is no need to check\n{@Baggage}", currentPassengerBaggage);
            }
            else
            {
                logger.Debug("Current baggage conditions:\n{@Baggage}", currentPassengerBaggage);

                T[] filtedPrices = curPQs
                    .Where(pq =>
                    {
                        var flights = pq.FlightSegmentValuedDescriptors.ToArray();
                        var res = CompareBaggageIndexes(pq, currentPassengerBaggage, out string errorDetail, flights, checkBaggage.Value);

                        logger.Verbose("Validate PQ(filter): {PQ} with Current Baggage: {ResultCurrentBag} compared as {Result}", pq.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Baggage), string.Join('/', currentPassengerBaggage.Select(cb => cb.RequiredBaggageToString())), res);

                        errorDetailStringBuilder.Append(errorDetail);
                        return res;
                    })
                    .ToArray();

                logger.Debug("Filtered by baggage condition. Required fare baggage:\r\n{Baggage}\r\nFiltering result is:\r\n{Prices}",
                    string.Join("\r\n\t", currentPassengerBaggage.Select(x => x.RequiredFareBaggage)),
                    string.Join("\r\n", filtedPrices.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.ProblemBaggage)))
                );

                curPQs = filtedPrices;
            }

            // A single quote that covers all selected passengers ends the filtering early,
            // skipping grouping and segment coverage.
            if (curPQs.Length == 1 && curPQs[0].PaxCount == paxCount)
            {
                return curPQs;
            }

            if (curPQs.Length == 0)
            {
                string errorResultDescr;

                if (currentPassengerBaggage != null)
                {
                    errorResultDescr = $"No fare with the requested luggage conditions was detected during the processing of the returned evaluation {(listWithoutInfinitePrice.Length == 1 ? "option" : "options")}:\n{errorDetailStringBuilder}\nCurrent baggage conditions:\n{string.Join("\r\n", new[] { currentPassengerBaggage.CurrentBaggageToHumanString(context, book) })}";
                }
                else
                {
                    errorResultDescr = $"No fare with the luggage was detected during the processing of the returned evaluation {(listWithoutInfinitePrice.Length == 1 ? "option" : "options")}:\n{errorDetailStringBuilder}";
                }
                errorResult.ErrorMsg = errorResultDescr;
                errorResult.ErrorLogLevel = LogLevelEnum.Error;
                return curPQs;
            }
        }

        // Each distinct sequence of booking classes defines one group of quotes. For example,
        // quotes with classes Y,Y and Y,B form two groups, and they are filtered separately below.
        string[][] pqSegClasses = curPQs
            .Select(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.ReservationClassCode).ToArray())
            .Distinct(ArrayComparer<string>.Default)
            .ToArray();

        if (do_not_use_this_parameter_groupByNdcReshopOffer)
        {
            // Grouping by offer needs an id on every quote. A single quote without one stops the
            // whole filter.
            if (list.Any(e => string.IsNullOrWhiteSpace(e.NdcReshopOfferId)))
                throw new Exception("All GdsPQs should have ReshopOfferId = null or all of them should have filled ReshopOfferId value");

            // This grouping reads the unfiltered list, so the booking-class and baggage filters
            // above have no effect on this branch.
            IGrouping<string, T>[] grouped = list.GroupBy(e => e.NdcReshopOfferId!).ToArray();

            var addInfo = grouped.Select(g =>
            {
                var key = g.Key;
                var pqs = g.ToArray();
                var sum = g.Sum(pq => pq.CleanGrandTotal());
                return new { Key = key, PQs = pqs, Value = sum };
            }).ToArray();

            // The offer with the lowest summed clean grand total is taken. On a tie, the first
            // group in list order is kept.
            var minimumSum = addInfo.Min(v => v.Value);
            var addInfo2 = addInfo.FirstOrDefault(v => v.Value == minimumSum);

            if (addInfo2 != null)
                globalNewPQs.Add(addInfo2.PQs);
        }
        else
        {
            if (groupByTelvoniaOffer)
            {
                // Quotes without an offer id are grouped together here under a null key.
                string[] offerIds = curPQs.Select(p => p.NdcReshopOfferId).Distinct().ToArray();

                foreach (var offerId in offerIds)
                {
                    var offers = curPQs.Where(pq => pq.NdcReshopOfferId == offerId).ToArray();
                    GetByFilter(context, book, checkBaggage, checkBookingClass, errorResult, keepFarebasises, logger, globalNewPQs, foundPassengers, currentPassengerBaggage, null, offers);
                }
            }
            else
            {
                foreach (var segClasses in pqSegClasses)
                {
                    T[] filteredPQs = curPQs
                        .Where(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.ReservationClassCode).SequenceEqual(segClasses))
                        .ToArray();

                    GetByFilter(context, book, checkBaggage, checkBookingClass, errorResult, keepFarebasises, logger, globalNewPQs, foundPassengers,
                        currentPassengerBaggage, segClasses, filteredPQs);
                }
            }
        }

        // Empty sets added by GetByFilter are dropped before grouping, because the lookup below
        // reads element 0 of each set.
        globalNewPQs.RemoveAll(p => p.Length == 0);

        // Фильтрация по элементам списка данных маршрута!!! 
        var allPqFlightSegments = book
            .GetRealFlightSegments(context, false)
            .Where(s => s.SegmentNumber != 0)
            .Select(s => new FlightSegmentDescriptor(s))
            .ToArray();

        // Every quote in every kept set becomes one candidate group of segment descriptors.
        // Identical groups coming from different quotes appear once per quote.
        FlightSegmentDescriptor[][] pqSegmentDescriptorGroups = globalNewPQs.SelectMany(pqs => pqs.Select(pq =>
            pq.FlightSegmentValuedDescriptors.OfType<FlightSegmentDescriptor>().ToArray()))
            .ToArray();

        List<FlightSegmentDescriptor[][]> allPossibleDescriptorGroupings = CollectAllPossibleDescriptorGroupings(allPqFlightSegments, pqSegmentDescriptorGroups,
            0, null);

        T[]? currentMinimum = null;
        foreach (var variant in allPossibleDescriptorGroupings)
        {
            var filteredList = new List<T>();
            foreach (var descriptor in variant)
            {
                // For each group in the variant, the price set whose first quote carries the same
                // descriptors is chosen, and among several such sets the one with the lowest
                // summed grand total wins. When no set matches, MinBy returns null and AddRange
                // throws.
                var byMin = globalNewPQs.Where(pqa => pqa[0].FlightSegmentValuedDescriptors.GetStringHash() == descriptor.GetStringHash()).MinBy(pqa => pqa.Sum(pq => pq.GrandTotal()));
                filteredList.AddRange(byMin);
            }

            // The strict comparison keeps the first variant found when two variants have equal
            // totals.
            if (currentMinimum == null || currentMinimum.Sum(pq => pq.GrandTotal()) > filteredList.Sum(pq => pq.GrandTotal()))
            {
                currentMinimum = filteredList.ToArray();
            }
        }

        logger.Debug("Filter result: {Prices}",
            currentMinimum == null || !currentMinimum.Any()
                ? "-"
                : string.Join("\r\n", currentMinimum.Select(p => p.Display(GdsPQ.DisplayFlags.All, 0))));

        // When no variant covers all booked segments, the result is an empty array, not null.
        return currentMinimum ?? Array.Empty<T>();
    }

    /// <summary>
    /// Returns every set of non-overlapping descriptor groups whose union equals the full list of
    /// booked descriptors. The result is empty when no combination covers all of them.
    /// </summary>
    private static List<FlightSegmentDescriptor[][]>
        CollectAllPossibleDescriptorGroupings(IEnumerable<FlightSegmentDescriptor> allDescriptors, FlightSegmentDescriptor[][] possibleGroups, int startIndex,  FlightSegmentDescriptor[][]? startGrouping)
    {
        var result = new List<FlightSegmentDescriptor[][]>();
        for(int i = startIndex; i < possibleGroups.Length; ++i)
        {
            List<FlightSegmentDescriptor[]> variant = new(startGrouping ?? []);
            if (variant.SelectMany(g => g).Intersect(possibleGroups[i]).Any())
                continue;

            variant.Add(possibleGroups[i]);
            var coveredByVariant = variant.SelectMany(g => g).ToArray();

            var coveredArray = allDescriptors as FlightSegmentDescriptor[] ?? allDescriptors.ToArray();
            // A variant is kept only when the groups together cover exactly the booked segments,
            // with no gap and no extra segment.
            if (coveredArray.IsEqualSets(coveredByVariant))
            {
                result.Add(variant.ToArray());
                // A complete variant is not extended further, since any group added to it would
                // overlap or bring extra segments.
                continue;
            }
            
            if (i + 1 >= possibleGroups.Length)
                continue;

            // Recursion starts after i, so each combination is built once in index order and
            // permutations of the same groups are not repeated. With n groups the number of tried
            // combinations can grow up to 2^n.
            var sub = CollectAllPossibleDescriptorGroupings(coveredArray, possibleGroups, i + 1, variant.ToArray());
            if(sub.Count > 0)
                result.AddRange(sub);
        }

        return result;
    }
}

#region Additinal functions

public partial class GdsSession
{
    /// <summary>
    /// Filters by total.
    /// </summary>
    /// <param name="actualTotal"> Actual total. </param>
    /// <param name="results"> PQ resuilts array. </param>
    /// <returns> Filtrated by total array. </returns>
    protected GdsPricingResultSet[] FilterSolutionsByTotal(MoneyValue actualTotal, GdsPricingResultSet[] results)
    {
        // Only sets strictly cheaper than the actual total are kept. A set with an equal total is
        // dropped.
        return results
            .Where(result => result.GrandTotal < actualTotal)
            .ToArray();
    }
}

#endregion
