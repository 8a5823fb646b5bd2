/*
 * Adds to the GDS session its operations for writing and removing remarks, writing ZENBEVIA and
 * SSR entries, and filtering price quotes against a booking. Each write or remove operation first
 * rejects a closed session and, except the SSR write, returns early on empty input; it then flags
 * the booking's main part as changed and hands off to a virtual On… hook for the concrete GDS.
 * Only the ZENBEVIA write commits by itself, choosing a plain commit or a commit-and-reread from
 * the action end. The static FilterPrices narrows quotes in stages (segment match, passenger
 * selection, baggage), groups them and returns the cheapest combination that covers the booking,
 * reporting failures through the shared error result. FilterSolutionsByTotal keeps only result
 * sets cheaper than a given total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Extensions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
    {
        public Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // A null SessionData marks a closed session, so each public operation here checks it
            // first and throws BreakProcessingException, named after the current method when
            // reflection supplies a name.
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            // Null or empty input returns a message-only result before the hook is called and
            // before the booking is flagged as changed.
            if (remarks == null || remarks.Length == 0)
                return Task.FromResult(new GdsFunctionResult("No remarks to write."));

            // Remarks are changed in place, so the caller's array holds the cleaned texts after
            // this loop.
            foreach (var remark in remarks)
            {
                var newRemarkText = ClearRemarkText(remark.Text); // Remove all chars, which has no sense at remark text
                // Unchanged texts are skipped, so only real changes are logged and reassigned.
                if (newRemarkText == remark.Text)
                    continue;

                _logger.Debug("Remark text changed from \"{Text}\" to \"{NewText}\"", remark.Text, newRemarkText);
                remark.Text = newRemarkText;
            }

            // The flag is set before the hook runs, so the main part stays marked as changed even
            // if the hook later fails; the OR keeps any parts flagged earlier.
            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            // Unlike the ZENBEVIA write, the hook receives actionEnd and decides about committing
            // on its own.
            return OnWriteRemarkAsync(context, book, remarks, actionEnd, ct);
        }

        public Task<GdsFunctionResult> RemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            if (remarkTattoos == null || remarkTattoos.Length == 0)
                return Task.FromResult(new GdsFunctionResult("No remarks to remove."));

            // As with remark writes, the change flag is set only after the empty-input check.
            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            return OnRemoveRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
        }

        public Task<GdsFunctionResult> RemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            if (remarkTattoos == null || remarkTattoos.Length == 0)
                return Task.FromResult(new GdsFunctionResult("No remarks to remove specified."));

            // Marks the main part changed before delegating, even though the default hook below
            // throws.
            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            return OnRemoveAccountingRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
        }

        /// <summary>
        /// Default for any session type that does not override it: throws NotSupportedException
        /// naming the GDS type.
        /// </summary>
        protected virtual Task<GdsFunctionResult> OnRemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            throw new NotSupportedException($"Removing of Document Itinerary remarks is not supported for {GDSType}");
        }

        public Task<GdsFunctionResult> WriteDocumentItineraryRemarkAsync(DataContext context, GdsBooking book, string[] remarkLines, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum remarkCategory, CancellationToken ct)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            if (remarkLines == null || remarkLines.Length == 0)
                return Task.FromResult(new GdsFunctionResult("No remarks to write."));

            // Cleaning can drop lines, so emptiness is checked a second time on the cleaned array.
            remarkLines = ClearDocumentItineraryRemarkText(remarkLines, remarkCategory);
            if (remarkLines.Length == 0)
                return Task.FromResult(new GdsFunctionResult("After deleting invalid characters, there are no Document Itinerary remarks to write."));

            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            return OnWriteDocumentItineraryRemarkAsync(context, book, remarkLines, actionEnd, remarkCategory, ct);
        }

        /// <summary>
        /// Keeps line order and drops null, empty and whitespace-only lines; for example ["A", " ",
        /// null, "B"] becomes ["A", "B"]. The category is not used by this default.
        /// </summary>
        protected virtual string[] ClearDocumentItineraryRemarkText(string[] remarkLines, DocumentItineraryRemarkCategoryEnum remarkCategory)
        {
            // Potentially, we can delete here invalid characters
            // But by now we just delete empty lines 
            return remarkLines.Where(x => !string.IsNullOrWhiteSpace(x)).OfType<string>().ToArray();
        }

        /// <summary>
        /// Default throws NotImplementedException for any session type that does not override it.
        /// </summary>
        protected virtual Task<GdsFunctionResult> OnWriteDocumentItineraryRemarkAsync(DataContext context, GdsBooking book, string[] remarkLines, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum documentItineraryRemarkCategoryEnum, CancellationToken ct)
        {
            throw new NotImplementedException($"Writing of Document Itinerary remark is not implemented for {GDSType}");
        }

        /// <summary>
        /// With clearText false the text is passed through untouched; a null text is allowed and
        /// reaches the hook as null.
        /// </summary>
        public async Task<GdsFunctionResult> WriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string? zenbeviaText, GdsActionEndEnum actionEnd, CancellationToken ct, bool clearText = true)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            // Carrier checks run only after the closed-session check, so a closed session throws
            // BreakProcessingException even for a bad carrier code.
            if (carrierCode == null)
                throw new ArgumentNullException(nameof(carrierCode));

            // The carrier code must be exactly two characters. The ZENBEVIA text itself may be null.
            if (carrierCode.Length != 2)
                throw new ArgumentException("Carrier code must be two characters long.", nameof(carrierCode));

            // ClearZenbeviaText is applied only when clearText is true.
            var newZenbeviaText = clearText
                               ? ClearZenbeviaText(zenbeviaText)
                               : zenbeviaText;

            // String != compares by value, so the change is logged only when cleaning altered the
            // text.
            if (newZenbeviaText != zenbeviaText)
                _logger.Debug("ZENBEVIA text changed from \"{Text}\" to \"{NewText}\"", zenbeviaText, newZenbeviaText);

            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            // The hook is not given actionEnd; committing is handled here after it succeeds.
            GdsFunctionResult result = await OnWriteZenbeviaAsync(context, book, carrierCode, newZenbeviaText, ct).ConfigureAwait(false);

            // A failed hook result is returned as is, with no commit attempted.
            if (result.OK)
            {
                // Only E and ER commit; any other action end leaves the change pending in the
                // session. On either branch the commit's result replaces the hook's result.
                switch (actionEnd)
                {
                    case GdsActionEndEnum.E:
                        result = await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
                        break;
                    case GdsActionEndEnum.ER:
                        // The pause comes from the policy for this carrier and the ZENBEVIA write
                        // operation and is passed to the reread as seconds.
                        int delay = GdsPausePolicy.GetTotalDelaySeconds(context, carrierCode, GdsOperationType.ZenbeviaWrite);
                        // A negative policy value is clamped, e.g. -5 becomes 0, so the reread
                        // gets no negative delay.
                        if (delay < 0) delay = 0;
                        result = await CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// No empty-input or argument check here; actionEnd is forwarded so the hook handles
        /// committing.
        /// </summary>
        public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string? paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

            BookingChangedParts |= GdsBookingPartEnum.MainPart;

            return OnWriteSsrAsync(context, book, carrierCode, ssrType, ssrText, paxIndex, actionEnd, ct);
        }

        /// <summary>
        /// Filters in stages: drops infinite-total quotes; optionally matches each quote's segments
        /// by position against the booking (class, brand, fare basis, cabin, flight); optionally
        /// checks baggage; then groups by class sequence or offer id, picks winners and returns the
        /// cheapest winner combination covering the booking segments. Failures set errorResult and
        /// return the list at that stage.
        /// </summary>
        public static T[] FilterPrices<T>(DataContext context, GdsBooking book, T[] list,
        CheckBaggageConditionEnum? checkBaggage, bool checkBookingClass, FlightSegmentDescriptor[]? segmentDescriptors,
        string[]? paxIndexes, AnalyzeErrorResult errorResult, bool keepFarebasises = false, bool keepBrands = false, bool do_not_use_this_parameter_groupByNdcReshopOffer = false,
        bool groupByTelvoniaOffer = false, bool keepCabins = false, bool checkFlightNumbers = false)
        where T : GdsPQ
        {
            // Being static, the method cannot use the instance _logger and takes a Serilog logger
            // scoped to GdsSession.
            ILogger logger = Log.ForContext<GdsSession>();

            // keepFarebasises forces the class check on; e.g. checkBookingClass false with
            // keepFarebasises true yields true.
            checkBookingClass |= keepFarebasises;

            logger.Debug("Filter with " +
            "\ncheckBookingClass: {CheckBookingClass}" +
            "\ncheckBaggage: {CheckBaggage}" +
            "\nkeepFarebasises: {KeepFarebasises}" +
            "\nkeepBrands: {KeepBrands}" +
            "\npaxIndexes: {@PaxIndexes}" +
            "\nfrom prices:\n{Prices}"
            , checkBookingClass, checkBaggage, keepFarebasises, keepBrands, paxIndexes, string.Join("\r\n", list.Select(p =>
                p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions)
                )));

            // Diagnostic only: for Eltatra-type and Crane bookings the booking's last quotes are
            // logged, and any exception while reading them is swallowed so filtering continues.
            if (book.GdsType.IsEltatraGds() || book.GdsType == GdsEnum.Crane)
            {
                try
                {
                    var fixedPQs = book.GetLastPQs(context);
                    logger.Debug("Filter booking PQs:\n{Pq}", string.Join("\r\n", fixedPQs.Select(p =>
                     p.Display(GdsPQ.DisplayFlags.All))
                     ));
                }
                catch (Exception)
                {

                }
            }

            // An empty input yields a warning and returns that empty array.
            if (list.Length == 0)
            {
                errorResult.ErrorMsg = "No prices to filter";
                errorResult.ErrorLogLevel = LogLevelEnum.Warning;
                return list;
            }

            // When every quote is fictive (infinite total), the whole input is returned unchanged
            // with a warning listing the distinct quote remarks.
            if (list.All(pq => pq.Total.IsInfinity))
            {
                var str = string.Join("\r\n", list.Select(pq => pq.Remark).Distinct());
                errorResult.ErrorMsg = $"Current reservation value cannot be calculated.\r\n" + str;
                errorResult.ErrorLogLevel = LogLevelEnum.Warning;
                return list;
            }

            // Each entry is one winning group of quotes, ideally one quote per passenger, filled
            // by the grouping stage below.
            var winnerList = new List<T[]>();
            // Exclude fictive PQs
            var initialList = list.Where(pq => !pq.Total.IsInfinity).ToArray();
            // The segment match runs only when at least one matching flag is set and at least one
            // non-fictive quote remains.
            if ((checkBookingClass || keepFarebasises || keepBrands || keepCabins || checkFlightNumbers)
                && initialList.Length > 0 && initialList.All(pq => (pq.Total != null) && !pq.Total.IsInfinity))
            {
                // A quote survives only if every booking segment index passes all checks below.
                var segs = book.GetRealFlightSegments(context);
                string lostInfo = string.Empty;
                // lostInfo is shared across all quotes and overwritten on each class or flight
                // failure, so the final message shows the last such failure seen.
                initialList = initialList.Where(pq =>
                {
                    // Quote segment data comes from the first passenger list's segments when any
                    // list exists, otherwise from its descriptors cloned to JSON; segments are
                    // paired with booking segments by position.
                    JToken[] pqSegs = pq.PaxLists.Length > 0 ? pq.PaxLists.First().PaxSegments : pq.FlightSegmentValuedDescriptors.Select(p => p.CloneAsJToken()).ToArray();
                    return Enumerable.Range(0, segs.Length).All(ind =>
                    {
                        var seg = segs[ind];
                        // Where the quote has fewer segments than the booking, these values stay
                        // null for the missing indexes.
                        var swFlight = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("FlightNumber", null!) : null;
                        var swDepartureAirport = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("DepartureAirport", null!) : null;
                        var swArrivalAirport = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("ArrivalAirport", null!) : null;
                        var swBookingClass = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("BookingClass", null!) : null;
                        var swBrand = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("BrandCode", null!) : null;
                        var swCabin = pqSegs.Length > ind ? pqSegs[ind].GetPropertyValue<string>("CabinCode", null!) : null;

                        var resbkrFlight = seg.FlightNumber?.Number;
                        var resbkrDepartureAirport = seg.DepartureAirport?.Code;
                        var resbkrArrivalAirport = seg.ArrivalAirport?.Code;

                        // A segment branded "GDS-BRAND" skips the class check unless the price
                        // comes from a Eltatra or Arimor source. The class compared is the
                        // booking's reservation class, not one from the segment descriptors.
                        if (checkBookingClass && segmentDescriptors == null && (swBrand != "GDS-BRAND" || pq.Gds.IsEltatraGds() || pq.Gds == GdsEnum.Arimor)
                            && pqSegs.Length > ind && swBookingClass != seg.ReservationClassCode //-- Here we comparewith booking class of CRS !!!
                        )
                        {
                            // A class mismatch rejects the quote and records a message naming the
                            // booked class and the flight or, without a flight number, the airport
                            // pair.
                            lostInfo = $"Не найден тариф с бронированием класса {seg.ReservationClassCode} в {(seg.FlightNumber != null ? $"рейсе {seg.FlightNumber.Marketing} {seg.FlightNumber.Number}" : $"сегменте {seg.DepartureAirport.Code}-{seg.ArrivalAirport.Code}")}";
                            return false;
                        }
                        // Rejects when the quote lacks this segment, when a kept fare basis fails
                        // to match on a "GDS-BRAND" segment of a non-Eltatra, non-Arimor quote, or
                        // when a kept brand differs from the booked brand; the last two apply only
                        // without segmentDescriptors.
                        if ((keepBrands || keepFarebasises) && (
                            pqSegs.Length <= ind
                            || (keepFarebasises && !pq.Gds.IsEltatraGds() && (swBrand == "GDS-BRAND" && pq.Gds != GdsEnum.Arimor) && (segmentDescriptors == null) && !GdsFareBasis.CheckFareBasises(swBookingClass, seg.FareBasis))
                            || (keepBrands && (segmentDescriptors == null) && swBrand != seg.FareBrand)
                        ))
                        {
                            return false;
                        }
                        // A second check for non-Eltatra, non-Arimor quotes whose segment is not
                        // "GDS-BRAND"; the cabin comparison is reached only when keepBrands or
                        // keepFarebasises is also set.
                        if (checkBookingClass && segmentDescriptors == null && (keepFarebasises || keepBrands || keepCabins)
                            && !(pq.Gds.IsEltatraGds() || pq.Gds == GdsEnum.Arimor)
                            && pqSegs.Length > ind && swBrand != "GDS-BRAND"
                            && (keepBrands || keepFarebasises) &&
                            ((keepFarebasises && !GdsFareBasis.CheckFareBasises(swBookingClass, seg.FareBasis)) || (keepBrands && swBrand != seg.FareBrand)
                            || (keepCabins && swCabin != seg.CabinCode)
                            )
                        )
                            return false;

                        // Departure, arrival and flight number are compared only when both sides
                        // are non-blank; e.g. booked flight "1234" against a quote with no flight
                        // number counts as a match.
                        if (checkFlightNumbers && segmentDescriptors == null && (
                                (!string.IsNullOrWhiteSpace(resbkrDepartureAirport) && !string.IsNullOrWhiteSpace(swDepartureAirport) && resbkrDepartureAirport != swDepartureAirport)
                                || (!string.IsNullOrWhiteSpace(resbkrArrivalAirport) && !string.IsNullOrWhiteSpace(swArrivalAirport) && resbkrArrivalAirport != swArrivalAirport)
                                || (!string.IsNullOrWhiteSpace(resbkrFlight) && !string.IsNullOrWhiteSpace(swFlight) && resbkrFlight != swFlight)
                            ))
                        {
                            lostInfo = pqSegs.Length > ind
                               ? $"Номер рейса {segs[ind].FlightNumber} не совпал с номером рейса в ответе бронирующей системы {pqSegs[ind].GetPropertyValue("FlightNumber", "<нет>")}"
                               : $"Не найден рейс {segs[ind].FlightNumber} в ответе бронирующей системы";
                            return false;
                        }

                        return true;
                    });

                }).ToArray();
                // Non-Eltatra bookings log the pre-filtered list at Verbose; Eltatra bookings log
                // it at Debug with each quote's brand codes appended.
                if (!book.GdsType.IsEltatraGds())
                    logger.Verbose("Pre-filtered by booking classes {Classes}:\r\n{Prices}", string.Join(" ", segs.Select(s => s.ReservationClassCode)),
                        string.Join("\r\n", initialList.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions))));
                else
                    logger.Debug("Pre-filtered by booking classes {Classes}:\r\n{Prices}", string.Join(" ", segs.Select(s => s.ReservationClassCode)),
                        string.Join("\r\n", initialList.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.OneLine | GdsPQ.DisplayFlags.NoCaptions) + string.Join("|", p.FlightSegmentValuedDescriptors.Select(d => d.BrandCode)))));

                // No quote survived: the warning lists the booked segments plus the last recorded
                // failure, and the empty array is returned.
                if (initialList.Length == 0)
                {
                    string msg = "Cannot find prices with requested parameters.\n" +
                                "Booked segments:\n" +
                                string.Join("\r\n", segs.Select(s => s.ToHumanString(false))) +
                                "\n\n" + lostInfo;
                    errorResult.ErrorMsg = msg;
                    errorResult.ErrorLogLevel = LogLevelEnum.Warning;
                    return initialList;
                }
            }

            // With paxIndexes given, only those passengers are kept; their count is compared with
            // quote PaxCount later.
            var paxList = book.GetPassengers(context);
            if (paxIndexes?.Length > 0)
            {
                paxList = paxList.Where(p =>
                {
                    return paxIndexes.Contains(p.PaxIndex);
                }).ToArray();
            }

            // Stays null unless the baggage stage loads it; it is passed on to FindTheWiner either
            // way.
            PassengerBaggage[]? allBaggage = null;
            var currentPrices = initialList;

            int paxCount = paxList.Length;
            var errorDetailStringBuilder = new StringBuilder();
            // Baggage is checked only when a condition is requested and fare bases are not being
            // kept; with no stored baggage, or no non-zero required baggage, prices pass through
            // unchanged.
            if (checkBaggage != null && !keepFarebasises)
            {
                allBaggage = book.GetAllBaggage(context);
                if (allBaggage == null || allBaggage.Length == 0)
                {
                    logger.Debug("Baggage condition check is disabled as no current baggage conditions");
                }
                else if (allBaggage.All(c => c?.RequiredFareBaggage == null || c.RequiredFareBaggage.IsZero))
                {
                    logger.Debug("No required fare baggage in current conditions. So there is no need to check\n{Baggage}",
                        string.Join("\r\n", PassengerBaggageHelper.BaggageToHumanString(allBaggage, context, book)));
                }
                else
                {
                    logger.Debug("Current baggage conditions:\n{CurrentBaggage}",
                        string.Join("\r\n", PassengerBaggageHelper.BaggageToHumanString(allBaggage, context, book)));

                    var newList = currentPrices
                     .Where(pq =>
                     {
                         // Quotes without tariff tattoos or fare JSON cannot be checked and are
                         // kept, with a warning.
                         if (pq.TariffRulesSwysTattoos.Length == 0)
                         {
                             logger.Warning("No legs detected during processing the returned evaluation options");
                             return true;
                         }
                         if (pq.FareJson == null)
                         {
                             logger.Warning("No FareJson detected during processing the returned evaluation options");
                             return true;
                         }

                         // GDS_A2 and Arimor bookings read per-leg entries; other GDS types read
                         // tariff entries carrying passenger type, fare basis and baggage.
                         var legs = (book.GdsType == GdsEnum.GDS_A2 || book.GdsType == GdsEnum.Arimor)
                                  ? pq.FareJson.SelectTokens("$..Legs[*]").ToArray() // GDS_A2|GDS_A2 (245|146) tariff information saved in pq - here we read free baggage of segments
                                  : pq.FareJson.SelectTokens("$..TARIFF[*]").ToArray();// Here for 'fare tariffs' - which contain rules and free baggage of passenger type

                         #region read baggage for current pq
                         int currentPqPaxCount = pq.PaxCount;
                         // Keyed by passenger code and position; the position pointer grows with
                         // every entry, so Add never meets a duplicate key.
                         Dictionary<(string paxCode, int paxIndex), (string? FreeBags, string BaggageWeigth, string? BaggageUnit, int? CarryOnBaggage, string FareBasis, PassengerBaggage? ReqBaggage)> currentPriceBaggage = new();
                         int pqPaxPointer = 0;
                         foreach (var leg in legs)
                         {

                             string? freeBags;
                             string? baggageUnit;
                             string? baggageWeight;
                             int? carryOnBaggage;
                             PassengerBaggage? reqBaggage;
                             // Only GDS_A2 takes this branch; Arimor entries, although selected
                             // from Legs, are read through the field names of the other branch.
                             if (book.GdsType == GdsEnum.GDS_A2)
                             {

                                 string? fareBasis = leg["FareBasis"]?.Value<string>() ?? null;// here we read actual fb of the leg
                                 if (fareBasis != null)
                                 {
                                     fareBasis = fareBasis.Replace(" ", "");
                                 }
                                 // FreeBagInd is split on '.', the first part becoming the weight
                                 // and the second the unit; e.g. "20.K" gives weight "20" and unit
                                 // "K", and a text without a dot has no unit.
                                 freeBags = leg["FreeBagInd"].Value<string>();
                                 var codes = freeBags?.Split('.');
                                 baggageWeight = codes?[0] ?? null;
                                 baggageUnit = codes?.Skip(1).FirstOrDefault() ?? null;
                                 carryOnBaggage = leg["CarryOnBaggage"]?.Value<int>(); //in Arimor format CarryOnBaggage count is number of pieces, not pax
                                 string paxTypeCode = "ADT";// we don't get pax type in msg for A2 booking

                                 // Each leg counts as one passenger, always recorded under the ADT
                                 // code.
                                 int considerationPaxCount = 1;

                                 // Pairs ticket passenger refs with the first list's passenger
                                 // types and looks up stored baggage by type and case-insensitive
                                 // fare basis; only the first pair's lookup, null or not, is used.
                                 reqBaggage = pq.LastTicketPaxRefs.Zip(pq.PaxLists.First().PaxTypes, (paxIndex, paxType) => (paxIndex, paxType)).Select(x =>
                                   {

                                       var required = allBaggage?.FirstOrDefault(r => r.PaxCode == x.paxType && StringComparer.OrdinalIgnoreCase.Equals(r.FareBasis, fareBasis));

                                       return required;
                                   }).FirstOrDefault();
                                 // A leg without a fare basis is not recorded, but the pointer
                                 // still advances below.
                                 if (fareBasis != null)
                                 {
                                     for (int ii = 0; ii < considerationPaxCount; ++ii)
                                     {
                                         currentPriceBaggage.Add((paxTypeCode, pqPaxPointer + ii), (freeBags, baggageWeight, baggageUnit, carryOnBaggage, fareBasis, reqBaggage));
                                     }
                                 }
                                 pqPaxPointer += considerationPaxCount;

                             }
                             else // GDS_A2 strangely is an acception from general rule written above
                             {
                                 var paxCode = leg["PassengerCode"].Value<string>();
                                 var fareBasis = leg["FareBasisTicketDesignator"]?.Value<string>().Replace(" ", "");
                                 var baggageUnit1 = leg["BaggageUnit"]?.Value<string>();
                                 var baggageWeight1 = leg["BaggageValue"]?.Value<string>();
                                 var carryOnBaggageSet1 = leg["CarryOnBaggageQuantity"]?.Value<int>();

                                 // Stored baggage is matched here on PaxRef against the entry's
                                 // passenger code, not on PaxCode as in the GDS_A2 branch.
                                 PassengerBaggage? reqBaggage1 = allBaggage?.FirstOrDefault(r => r.PaxRef == paxCode && StringComparer.OrdinalIgnoreCase.Equals(r.FareBasis, fareBasis));

                                 // Marked "NOBAG" only when the baggage value parses to zero;
                                 // otherwise null.
                                 freeBags = (baggageWeight1 != null && int.TryParse(baggageWeight1, out var freeWeight) && freeWeight == 0)
                                   ? "NOBAG"
                                   : null;



                                 // Missing values become "?" and a missing fare basis "??", which
                                 // the decision below reads as unknown.
                                 currentPriceBaggage.Add((paxCode, pqPaxPointer), (freeBags, baggageWeight1 ?? "?", baggageUnit1 ?? "?", carryOnBaggageSet1, fareBasis ?? "??", reqBaggage1));
                                 pqPaxPointer += 1;

                             }

                         }
                         #endregion
                         // Decision order: when one entry per passenger exists and none has a fare
                         // basis, the quote is kept; when fare refs exist and all fare bases are
                         // known, it is kept only if no passenger requires a positive amount;
                         // otherwise offered baggage must cover each requirement. Anything else is
                         // rejected.
                         if (currentPriceBaggage.Count == currentPqPaxCount && currentPriceBaggage.Values.All(b => b.FareBasis == "??")) // could not find any fare basis. Return pq as valid
                         {
                             return true;
                         }
                         else if (allBaggage != null && allBaggage.Any(b => b.FareRef != null) && currentPriceBaggage.Count == currentPqPaxCount && currentPriceBaggage.Values.All(b => b.FareBasis != "??")
                           )
                         {
                             // No offered amounts are compared in this branch; any positive
                             // requirement below int.MaxValue sends the quote to rejection.
                             if (currentPriceBaggage.Values.All(x =>
                             {
                                 var passengerBaggage = x.ReqBaggage;
                                 return !(passengerBaggage is { } bg &&
                                     bg.RequiredFareBaggage != null &&
                                     bg.RequiredFareBaggage.Amount.IsTrue(y => y > 0 && y < int.MaxValue));
                             }))
                             {
                                 return true;
                             }
                         }
                         else
                         {
                             // Requires one entry per passenger and at least one non-zero
                             // requirement; a count mismatch falls through to rejection.
                             if (currentPriceBaggage.Count == currentPqPaxCount && currentPriceBaggage.Values.Any(b => b.ReqBaggage?.RequiredFareBaggage != null && !b.ReqBaggage.RequiredFareBaggage.IsZero))
                             {
                                 bool isValid = currentPriceBaggage.All(x =>
                                 {
                                     var t = x.Value.ReqBaggage;

                                     if (t != null)
                                     {
                                         if (t.RequiredFareBaggage != null)
                                         {
                                             // Offered weight and unit become a MoneyValue
                                             // compared with the requirement; e.g. required 20 K
                                             // and offered "23"/"K" passes. Entries without a
                                             // requirement pass.
                                             MoneyValue dpf = MoneyValue.FromValueOverDefaultParamOfMoneyValue(x.Value.BaggageWeigth, x.Value.BaggageUnit);
                                             return (dpf >= t.RequiredFareBaggage);
                                         }
                                     }
                                     return true;
                                 });
                                 if (isValid)
                                 {
                                     return true;
                                 }
                             }
                         }

                         // Details of each rejected quote accumulate here and appear in the
                         // message only if every quote is rejected.
                         errorDetailStringBuilder.Append($@"Out of:
""{pq.FareJson.ToString(Formatting.Indented, JsonConverterHelper.JsonConverters.ToArray())}"".
requested combinations are: {string.Concat(allBaggage != null ? string.Join(";" + Environment.NewLine, allBaggage.Where(pax => pax.RequiredFareBaggage != null && pax.RequiredFareBaggage.IsZero == false).Select(p => (p.FareTattoo, paxcode: p.PaxCode, p.RequiredFareBaggage)).Where(p => p.RequiredFareBaggage != null).Select(p => $"fare tattoo: {p.FareTattoo} paxcodes:{p.paxcode} Required Fare Baggage:{p.RequiredFareBaggage.Amount} {p.RequiredFareBaggage.UnitCode}") + Environment.NewLine) : Environment.NewLine + "no fare baggage daquirement in allBaggage" + Environment.NewLine + Environment.NewLine)}" +
                                 $"found options have following legs: {string.Join(";" + Environment.NewLine, pq.TariffRulesSwysTattoos.Select((p, index) => (tattoo: p, leg: legs.Length > index ? legs[index]["FareBasis"] : null)).Select(p => $"fare tattoo: {p.tattoo} fare basis: {p.leg}"))}");
                         return false;
                     }).ToArray();

                    logger.Debug("Filtered by baggage condition. Required fare baggage:\r\n{Baggage}\r\nFiltering result is:\r\n{Prices}",
                        string.Join("\r\n\t", allBaggage.Select(x => x.RequiredFareBaggage?.ToString())),
                        string.Join("\r\n", newList.Select(p =>
                        p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.ProblemBaggage))
                        ));
                    currentPrices = newList;

                }

                // Inside the baggage stage, a single remaining quote that covers all selected
                // passengers is returned at once, skipping grouping.
                if (currentPrices.Length == 1 && currentPrices[0].PaxCount == paxCount)
                    return currentPrices;

                // When baggage filtering removed everything, the warning includes the collected
                // details and, when loaded, the current baggage conditions.
                if (currentPrices.Length == 0)
                {
                    var msg = allBaggage != null
                                ? $"No fare with the requested luggage conditions was detected during the processing of the returned evaluation {(initialList.Length == 1 ? "option" : "options")}:\n{errorDetailStringBuilder.ToString()}\nCurrent baggage conditions:\n{string.Join("\r\n", PassengerBaggageHelper.BaggageToHumanString(allBaggage, context, book))}"
                                : $"No fare with the luggage was detected during the processing of the returned evaluation {(initialList.Length == 1 ? "option" : "options")}:\n{errorDetailStringBuilder.ToString()}";
                    errorResult.ErrorMsg = msg;
                    errorResult.ErrorLogLevel = LogLevelEnum.Warning;
                    return currentPrices;
                }
            }

            // Distinct per-segment class sequences, compared element by element; e.g. quotes with
            // [Y,Y], [Y,B] and [Y,Y] give two sequences.
            var distinctClasses = currentPrices.Select(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.ReservationClassCode).ToArray()).Distinct(Comparer.ArrayComparer<string>.Default).ToArray();
            // This branch works on the whole input list, not the filtered prices: it groups by
            // offer id, sums CleanGrandTotal per offer and adds the first offer with the minimal
            // sum as the only winner group.
            if (do_not_use_this_parameter_groupByNdcReshopOffer)
            {
                if (list.Any(e => string.IsNullOrWhiteSpace(e.NdcReshopOfferId)))
                    throw new Exception("All GdsPQs should have ReshopOfferId = null or all of them should have filled ReshopOfferId value");

                var groupByReshopOfferId = list.GroupBy(e => e.NdcReshopOfferId).ToArray();
                var offerIdToSumMoneyValue = groupByReshopOfferId.Select(g => new Tuple<string, T[], MoneyValue>(g.Key, [.. g.Select(e => e as T)], g.Sum(e => e.CleanGrandTotal(exceptionComment: "!!!"))!)).ToArray();
                var minSumPerOffer = offerIdToSumMoneyValue.Min(v => v.Item3);
                var winner = offerIdToSumMoneyValue.FirstOrDefault(v => v.Item3 == minSumPerOffer);
                if (winner != null)
                    winnerList.Add(winner.Item2);
            }
            else
            {
                // Each distinct offer id among the filtered prices is handed to FindTheWiner
                // separately, with no class sequence.
                if (groupByTelvoniaOffer)
                {
                    var offerIds = currentPrices.Select(p => p.NdcReshopOfferId).Distinct().ToArray();
                    foreach (var offerId in offerIds)
                    {
                        var currentOfferIdPQ = currentPrices.Where(pq => pq.NdcReshopOfferId == offerId).ToArray();
                        FindTheWiner(context, book, checkBaggage, checkBookingClass, errorResult, keepFarebasises, logger, winnerList, paxList, allBaggage, null, currentOfferIdPQ);
                    }
                }
                else
                {
                    // Default grouping: quotes with the same class sequence are handed to
                    // FindTheWiner together.
                    foreach (var segClasses in distinctClasses)
                    {
                        var currentClassPQ = currentPrices.Where(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.ReservationClassCode).SequenceEqual(segClasses)).ToArray();

                        FindTheWiner(context, book, checkBaggage, checkBookingClass, errorResult, keepFarebasises, logger, winnerList, paxList, allBaggage, segClasses, currentClassPQ);
                    }
                }
            }

            // A group survives only if its size equals its first quote's PaxCount; e.g. two quotes
            // whose PaxCount is 3 are dropped.
            winnerList.RemoveAll(v => v.Length == 0 || v.Length != v[0].PaxCount); // lean strategy: a group is dropped even if only one passenger cannot be priced
            // Booking segments with no reservation class or class "TK" are left out of the
            // coverage target.
            var bookingDescriptors = book.GetRealFlightSegments(context)
                .Where(s => s.ReservationClassCode != null && s.ReservationClassCode != "TK")
                .Select(s => new FlightSegmentDescriptor(s)).ToArray();
            // One descriptor array per winning quote, flattened over all winner groups.
            var allWinnersDescriptors = winnerList.SelectMany(pqs => pqs.Select(pq => pq.FlightSegmentValuedDescriptors.OfType<FlightSegmentDescriptor>().ToArray())).ToArray();

            // Each grouping it yields is a set of descriptor sets; the loop below prices each
            // grouping.
            var winners = CollectAllPossibleDescriptorGroupings(bookingDescriptors, allWinnersDescriptors);

            T[]? result = null;

            foreach (var winner in winners)
            {
                List<T> itemResults = new();

                // For each descriptor set, the winner groups whose first quote has a matching
                // descriptor hash are compared, and the one with the lowest summed grand total is
                // taken.
                foreach (var descriptor in winner)
                {
                    // only grand total calculated here
                    var currentItemResult = winnerList.Where(pqa => pqa[0].FlightSegmentValuedDescriptors.GetStringHash() == descriptor.GetStringHash()).MinBy(pqa => pqa.Sum(pq => pq.GrandTotal(exceptionComment: "!!!")!))!;

                    // The chosen group's quotes are added together, so a grouping's price is the
                    // sum over all its parts.
                    itemResults.AddRange(currentItemResult);
                }

                // The first grouping is always taken; a later one replaces it only if strictly
                // cheaper, so ties keep the earlier grouping.
                if (result == null || result.Sum(pq => pq.GrandTotal(exceptionComment: "!!!")) > itemResults.Sum(pq => pq.GrandTotal(exceptionComment: "!!!")))
                {
                    result = itemResults.ToArray();
                }
            }

            logger.Debug("Filter result: {Prices}", result == null || !result.Any() ? "-" : string.Join("\r\n", result.Select(p => p.Display(GdsPQ.DisplayFlags.All))));
            // With no grouping at all, an empty array is returned rather than null.
            return result ?? Array.Empty<T>();
        }



        /// <summary>
        /// Filters by total.
        /// </summary>
        /// <param name="actualTotal"> Actual total. </param>
        /// <param name="results"> PQ resuilts array. </param>
        /// <returns> Filtrated by total array. </returns>
        protected GdsPricingResultSet[] FilterSolutionsByTotal(MoneyValue actualTotal, GdsPricingResultSet[] results)
        {
            // Strictly less than: with an actual total of 100, a set at 99.99 is kept and one at
            // exactly 100 is dropped.
            return results
                .Where(result => result.GrandTotal < actualTotal)
                .ToArray();
        }
    }
}
