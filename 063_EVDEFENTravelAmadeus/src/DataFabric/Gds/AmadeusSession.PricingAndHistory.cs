/*
 * Turns Amadeus informative-pricing reply groups into GdsEvaluation records and reads PNR history
 * and office data through this session. For each priced group it matches booking passengers by
 * tattoo and pax type, collects the base, equivalent and total amounts, and sums taxes and PFCs.
 * It then maps each priced segment to a FlightSegmentValuedDescriptor, taken from the pricing
 * request when one matches and otherwise built from the reply. The history methods build a
 * PNR_DisplayHistoryFunction for display, split or FA history, and skip the call when the session
 * is closed. FA history is cached in the DataContext under a PNR-based key, and
 * DropDataContextCachedAnswers clears those entries.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric;
using System.Threading;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using webservices.amadeus;
using System.Globalization;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Representa uma sessão ativa com uma GDS.
    /// </summary>
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        #region Methods

        /// <summary>
        /// Yields one evaluation per group-level group, in reply order; a null group array returns
        /// null rather than an empty array.
        /// </summary>
        public GdsEvaluation[] GetPricesFromInformativePricingResponse(DataContext context, GdsBooking book, IGdsPricing pricing,
            Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroup[] mainGroupPricingGroupLevelGroup, DateTime nowUtc)
        {
            if (mainGroupPricingGroupLevelGroup == null) return null;

            List<GdsEvaluation> evaluations = new List<GdsEvaluation>();
            // Passengers and real flight segments are loaded once, before the loop, because every
            // group is matched against the same lists.
            GdsPassenger[] passengers = book.GetPassengers(context);
            GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);

            foreach (Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroup groupLevelGroup in mainGroupPricingGroupLevelGroup)
            {
                // Pax Types
                string[] paxTypes = groupLevelGroup.fareInfoGroup?.segmentLevelGroup?.Select(x => x?.ptcSegment?.quantityDetails?.unitQualifier)
                    ?.Where(x => !string.IsNullOrWhiteSpace(x))?.Distinct()?.ToArray() ?? Array.Empty<string>();
                // The qualifier IT is rewritten to IIT before being compared with passenger pax
                // types through PaxTypesComparer.
                for (int i = 0; i < paxTypes.Length; i++) if (paxTypes[i] == "IT") paxTypes[i] = "IIT";

                // Passengers
                GdsPassenger[] pax = passengers
                    .Where(x => groupLevelGroup.passengersID.Any(y => y.travellerDetails.Any(z => paxTypes.Any(pt => PaxTypesComparer.Default.Equals(x.PaxType, pt)) && z.measurementValue != null && PaxTattoosComparer.Default.Equals(z.measurementValue.ToString(CultureInfo.InvariantCulture), this.CleanPaxIndex(x.PaxIndex)))))
                    .ToArray();
                // When no passenger matches both pax type and tattoo, matching falls back to
                // tattoo alone; for example, a measurementValue of 2 matches PaxIndex "2INF"
                // because CleanPaxIndex reduces it to "2".
                if (pax.Length == 0)
                {
                    pax = passengers
                        .Where(x => groupLevelGroup.passengersID.Any(y => y.travellerDetails.Any(z => z.measurementValue != null && PaxTattoosComparer.Default.Equals(z.measurementValue.ToString(CultureInfo.InvariantCulture), this.CleanPaxIndex(x.PaxIndex)))))
                        .ToArray();
                }

                // Money Values
                MoneyValue basePrice = null;
                MoneyValue equivalentPrice = null;
                MoneyValue taxPrice = null;
                MoneyValue totalPrice = null;
                // Each price slot keeps the last value assigned to it, so the order of the two
                // blocks below decides which value wins.
                if (groupLevelGroup.fareInfoGroup?.fareAmount?.monetaryDetails != null)
                {
                    // Only qualifiers B (base), E (equivalent) and 712 (total) are read; any other
                    // qualifier leaves the slots unchanged.
                    switch (groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.typeQualifier)
                    {
                        case "B":
                            basePrice = new MoneyValue(
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.amount,
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.currency);

                            break;
                        case "E":
                            equivalentPrice = new MoneyValue(
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.amount,
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.currency);

                            break;
                        case "712":
                            totalPrice = new MoneyValue(
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.amount,
                                groupLevelGroup.fareInfoGroup.fareAmount.monetaryDetails.currency);

                            break;
                    }
                }
                // otherMonetaryDetails is read after monetaryDetails, so a qualifier repeated here
                // replaces the value taken from the main entry.
                if (groupLevelGroup.fareInfoGroup?.fareAmount?.otherMonetaryDetails != null)
                {
                    foreach (MonetaryInformationDetailsType_262584C monetaryValue in groupLevelGroup.fareInfoGroup.fareAmount.otherMonetaryDetails)
                    {
                        switch (monetaryValue.typeQualifier)
                        {
                            case "B":
                                basePrice = new MoneyValue(monetaryValue.amount, monetaryValue.currency);

                                break;
                            case "E":
                                equivalentPrice = new MoneyValue(monetaryValue.amount, monetaryValue.currency);

                                break;
                            case "712":
                                totalPrice = new MoneyValue(monetaryValue.amount, monetaryValue.currency);

                                break;
                        }
                    }
                }
                // Tax and PFC lines that carry no currency of their own fall back to the total's
                // currency, or to the base currency when no total was found.
                string currencyCode = totalPrice?.Currency ?? basePrice?.Currency;
                // taxPrice starts null and grows through +=; tax lines without a rate are skipped.
                if (groupLevelGroup.fareInfoGroup?.surchargesGroup?.taxesAmount?.taxDetails != null)
                {
                    foreach (TaxDetailsTypeI taxDetails in groupLevelGroup.fareInfoGroup.surchargesGroup.taxesAmount.taxDetails)
                    {
                        if (taxDetails.rate != null) taxPrice += new MoneyValue(taxDetails.rate, taxDetails.currencyCode ?? currencyCode);
                    }
                }
                // PFC amounts go into the same taxPrice, so the evaluation's tax figure is taxes
                // plus PFCs.
                if (groupLevelGroup.fareInfoGroup?.surchargesGroup?.pfcAmount != null)
                {
                    foreach (MonetaryInformationTypeI pfcInformation in groupLevelGroup.fareInfoGroup.surchargesGroup.pfcAmount)
                    {
                        if (pfcInformation.monetaryDetails.amount != null)
                        {
                            taxPrice += new MoneyValue(pfcInformation.monetaryDetails.amount, pfcInformation.monetaryDetails.currency ?? currencyCode);
                        }
                    }
                }

                // IATA NUMBER
                string[] ans = groupLevelGroup.fareInfoGroup?.textData?.FirstOrDefault(x => x.freeTextQualification.textSubjectQualifier == "4" && x.freeTextQualification.informationType == "15")?.freeText;
                // Free text with subject qualifier 4 and information type 15 is joined and its
                // first seven characters are dropped; a 15-character joined text yields its last 8
                // characters.
                string iataNumber = null;
                if (ans?.Length > 0)
                {
                    var ansStr = String.Join("", ans);
                    iataNumber = ansStr.Substring(7, ansStr.Length - 7);
                }

                // FareComponents
                var fareComponents = AmadeusDateHelper.GetFareComponents(context, book, groupLevelGroup);

                // instancia evaluation
                // The passenger count follows from paxIndexes (GdsPQ.PaxCount).
                evaluations.Add(new GdsEvaluation(
                    gdsPricingId: 0,
                    tattoo: null,
                    gds: GdsEnum.PointOfTime,
                    pcc: pricing.PCC,
                    signature: null,
                    carrierCode: groupLevelGroup.fareInfoGroup?.pricingIndicators.companyDetails.marketingCompany ?? groupLevelGroup.fareInfoGroup?.pricingIndicators.companyDetails.otherCompany,
                    bIsInflictedCarrier: pricing.EnforcedCarrier != null,
                    created: default,
                    createdUtc: nowUtc,
                    paxType: paxTypes.FirstOrDefault() ?? pax.FirstOrDefault()?.OriginalPaxType ?? "ADT",
                    paxIndexes: pax.Select(x => x.PaxIndex).ToArray(),
                    flightSegmentValuedDescriptors: groupLevelGroup.fareInfoGroup?.segmentLevelGroup?.Select(sg =>
                    {
                        // FLIGHT SEGMENT
                        FlightSegmentDescriptor fsd = ((IGdsPricingParameters)pricing).FlightSegmentDescriptors
                            .FirstOrDefault(x => x.DepartureCode == sg.segmentInformation.boardPointDetails.trueLocationId
                                && x.ArrivalCode == sg.segmentInformation.offpointDetails.trueLocationId
                                && FlightNumberComparer.Default.Equals(x.FlightNumber, sg.segmentInformation.flightIdentification.flightNumber)
                                && x.DepartureDate.Date.ToString("ddMMyy") == sg.segmentInformation.flightDate.departureDate);

                        // FARE BASIS
                        FareComponentDtlsType fareComponents = groupLevelGroup.fareInfoGroup.fareComponentDetailsGroup.FirstOrDefault(x => book.IsRouteIntersects(context, x.marketFareComponent.boardPointDetails.trueLocationId, x.marketFareComponent.offpointDetails.trueLocationId, sg.segmentInformation.boardPointDetails.trueLocationId, sg.segmentInformation.offpointDetails.trueLocationId));
                        // The fare basis defaults to the segment's rateClass and is replaced when
                        // a fare component covering an intersecting route has a rateTariffClass.
                        string fareBasis = sg.fareBasis.additionalFareDetails.rateClass;
                        if(fareComponents?.componentClassInfo?.fareBasisDetails?.rateTariffClass != null)
                        {
                            // With a secondary class the two are joined by a slash, so "Y" and
                            // "CH" give "Y/CH".
                            fareBasis = fareComponents.componentClassInfo.fareBasisDetails.otherRateTariffClass != null 
                            ? fareComponents.componentClassInfo.fareBasisDetails.rateTariffClass + "/" + fareComponents.componentClassInfo.fareBasisDetails.otherRateTariffClass 
                            : fareComponents.componentClassInfo.fareBasisDetails.rateTariffClass;
                        }

                        // RBD
                        string rbd = sg.segmentInformation.flightIdentification.bookingClass;

                        // CABIN
                        CabinClassEnum cabin = sg.cabinGroup.Where(x => x.cabinSegment.bookingClassDetails != null).SelectMany(x => x.cabinSegment.bookingClassDetails).Where(x => x.option != null).SelectMany(x => x.option).Where(x => x != null).Select(AmadeusDateHelper.GetCabinDetails).FirstOrDefault(x => x != default);

                        // A segment matching a descriptor from the pricing request (same board and
                        // off points, same flight number, same ddMMyy date) reuses that
                        // descriptor, with the brand taken from the component's fare family.
                        if (fsd != null) return new FlightSegmentValuedDescriptor(
                            fsd,
                            int.Parse(sg.segmentInformation.itemNumber),
                            rbd,
                            fareBasis,
                            null,
                            cabin,
                            null,
                            null,
                            AmadeusDateHelper.CreateBaggageCondition(sg.baggageAllowance.baggageDetails),
                            null,
                            null,
                            null)
                        {
                            BrandCode = fareComponents?.fareFamilyDetails?.fareFamilyname,
                            BrandCodeMatched = true
                        };

                        // Without a request descriptor, the booking's real segment is looked up by
                        // the same four keys so its exact departure time can be used.
                        GdsFlightSegment fs = realFlightSegments
                                .FirstOrDefault(x => x.DepartureCode == sg.segmentInformation.boardPointDetails.trueLocationId
                                    && x.ArrivalCode == sg.segmentInformation.offpointDetails.trueLocationId
                                    && FlightNumberComparer.Default.Equals(x.FlightNumber, sg.segmentInformation.flightIdentification.flightNumber)
                                    && x.DepartureDateTime.Date.ToString("ddMMyy") == sg.segmentInformation.flightDate.departureDate);
                        // itemNumber goes through int.Parse, so a non-numeric value throws.
                        // Without a booking segment, the departure comes from the reply's ddMMyy
                        // date at midnight.
                        return new FlightSegmentValuedDescriptor(
                            int.Parse(sg.segmentInformation.itemNumber),
                            sg.segmentInformation.boardPointDetails.trueLocationId,
                            sg.segmentInformation.offpointDetails.trueLocationId,
                            sg.segmentInformation.companyDetails.marketingCompany,
                            sg.segmentInformation.flightIdentification.flightNumber,
                            fs?.DepartureDateTime ?? DateTime.ParseExact(sg.additionalInformation.productDateTimeDetails.departureDate, "ddMMyy", CultureInfo.InvariantCulture),
                            0,
                            0,
                            sg.segmentInformation.flightIdentification.bookingClass,
                            fareBasis,
                            null,
                            cabin,
                            null,
                            null,
                            AmadeusDateHelper.CreateBaggageCondition(sg.baggageAllowance.baggageDetails),
                            null,
                            null,
                            null,
                            fareComponents?.fareFamilyDetails?.fareFamilyname,
                            true,
                            null,
                            null);
                    })?.ToArray() ?? Array.Empty<FlightSegmentValuedDescriptor>(),
                    basePrice,
                    equivalentPrice,
                    taxPrice,
                    totalPrice,
                    null,
                    null,
                    null,
                    default,
                    null,
                    null,
                    null,
                    fareComponents: fareComponents,
                    pricing: pricing as GdsPricing
                ));
            }

            // Evaluations keep reply order, one per group, including groups where no passenger
            // matched.
            return evaluations.ToArray();
        }

        /// <summary>
        /// Strips a trailing INF so that an infant index such as "3INF" compares as "3" against
        /// reply tattoos; null stays null.
        /// </summary>
        private string CleanPaxIndex(string paxIndex)
        {
            if (paxIndex == null) return null;

            if (paxIndex.EndsWith("INF")) return paxIndex[..(paxIndex.Length - 3)];

            return paxIndex;
        }

        #region Get Itinerary History

        /// <summary>
        /// Fetches the raw display-history reply and passes it to ReplyProcessor, which builds the
        /// ItineraryHistory.
        /// </summary>
        protected override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            PNR_DisplayHistoryReply itineraryHistoryReply = await GetPnrDisplayHistoryReply(context, book, ct).ConfigureAwait(false);
            var res = await ReplyProcessor.GetCompleteItineraryHistoryAsync(context, false, book, itineraryHistoryReply, ct: ct).ConfigureAwait(false);
            return res;
        }

        /// <summary>
        /// The ticket argument is ignored; the whole booking history is returned.
        /// </summary>
        protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
            => OnGetItineraryHistoryAsync(context, book, ct);

        /// <summary>
        /// The EMD argument is ignored, as in the ticket overload.
        /// </summary>
        protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
            => OnGetItineraryHistoryAsync(context, book, ct);

        /// <summary>
        /// A null book passes a null PNR, which the next overload turns into a null result.
        /// </summary>
        public Task<PNR_DisplayHistoryReply> GetPnrDisplayHistoryReply(DataContext context, GdsBooking book, CancellationToken ct)
            => this.GetPnrDisplayHistoryReply(context, book?.PNR, book?.BookDateUtc, ct);

        public async Task<PNR_DisplayHistoryReply> GetPnrDisplayHistoryReply(
        DataContext context, string pnr, DateTime? bookDateUtc, CancellationToken ct)
        {
            // Returns null without contacting the GDS when the PNR is blank or the session is
            // closed.
            if (string.IsNullOrWhiteSpace(pnr) || IsClosed) return null;

            PNR_DisplayHistoryFunction func = new PNR_DisplayHistoryFunction(this, pnr, bookDateUtc);
            var history = await func.GetItineraryHistoryAsync(context, ct).ConfigureAwait(false);

            return history;
        }

        public async Task<PNR_DisplayHistoryReply> GetPnrSplitHistoryReply(
            DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Only a null book or a closed session short-circuits here; the PNR is passed on as
            // is.
            if (book == null || IsClosed) return null;

            PNR_DisplayHistoryFunction func = new PNR_DisplayHistoryFunction(this, book?.PNR, book?.BookDateUtc);
            PNR_DisplayHistoryReply history = await func.GetSplitHistoryAsync(context, ct).ConfigureAwait(false);

            return history;
        }

        #endregion

        #endregion //Methods

        /// <summary>
        /// Every outcome becomes a GdsOfficeProfileResult: a failure when no info comes back,
        /// success when the office IDs match, and a mismatch error otherwise. Exceptions are logged
        /// and also converted into a failure result.
        /// </summary>
        protected override async Task<GdsOfficeProfileResult> OnGetOfficeProfileAsync(DataContext context, string officeId, CancellationToken ct)
        {
            try
            {
                Command_CrypticGetOfficeInfo func = new Command_CrypticGetOfficeInfo(this);
                AmadeusOfficeInfo info = await func.ReadOfficeInfoAsync(context, ct).ConfigureAwait(false);
                if (info == default)
                {
                    _logger.Warning("Cannot get office info for {OfficeId}. {Error}", officeId, LastCommandError);
                    // Falls back to a generic message when the command left no error text.
                    return new GdsOfficeProfileResult(LastCommandError ?? "Unknown error.");
                }
                else if (string.Equals(info.OID, officeId, StringComparison.OrdinalIgnoreCase))
                {
                    // The home city is the first three characters of the office ID, so "NYC1S2100"
                    // gives "NYC".
                    return new GdsOfficeProfileResult(true, null, HomeCityCode: officeId[..3], OfficeName: info.OfficeName, IataCode: info.Iata, Amid: info.AMID);
                }
                else
                {
                    return new GdsOfficeProfileResult($"Office ID mismatch: requested {officeId}, got {info.OID}.");
                }
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "Cannot get office info for {OfficeId}", officeId);
                return new GdsOfficeProfileResult(ex.Message);
            }
        }

        #region Optimization

        /// <summary>
        /// FA history entries are removed before the base class clears its own cached answers.
        /// </summary>
        protected override void DropDataContextCachedAnswers(DataContext context)
        {
            context.RemoveAll(typeof(FaHistoryInfo));
            base.DropDataContextCachedAnswers(context);
        }

        
        /// <summary>
        /// Get the FA history of the specified <paramref name="pnr"/>.
        /// </summary>
        public static FaHistoryInfo GetCachedFaHistory(DataContext context, string pnr = null)
        {
            // Without a PNR, the single cached FA history is returned; SingleOrDefault throws if
            // more than one is cached.
            if (string.IsNullOrEmpty(pnr))
            {
                return context.GetObjects<FaHistoryInfo>().SingleOrDefault();
            }
            else
            {
                // The key must match the one built in SetCachedFaHistory, or cached entries are
                // never found.
                string key = "FaHistoryProcessor " + pnr;
                return context.GetObject<FaHistoryInfo>(key);
            }
        }

        public static void SetCachedFaHistory(DataContext context, string pnr, FaHistoryInfo faHistoryInfo)
        {
            string key = "FaHistoryProcessor " + pnr;
            // A null info is stored as well, and reads back as a cache miss.
            context[key] = faHistoryInfo;
        }

        public async Task<FaHistoryInfo> GetFaHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (book == null || IsClosed) return null;
            // A cached entry for this PNR is returned without calling the GDS.
            FaHistoryInfo info = GetCachedFaHistory(context, book.PNR);
            if (info != null) return info;
            PNR_DisplayHistoryFunction func = new PNR_DisplayHistoryFunction(this, book.PNR, book.BookDateUtc);
            var answer = await func.GetFaHistoryAsync(context, ct).ConfigureAwait(false);
            // A null answer stays null and is not wrapped in FaHistoryInfo.
            info = answer == null ? null : new FaHistoryInfo(answer);
            SetCachedFaHistory(context, book.PNR, info);
            return info;
        }

        #endregion
    }
}
