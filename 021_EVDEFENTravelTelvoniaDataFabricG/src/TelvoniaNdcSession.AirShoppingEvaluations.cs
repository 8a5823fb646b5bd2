/*
 * Converts one NDC AirShoppingRS into GdsEvaluation price quotes limited to the flights the caller
 * asked about. The response is first checked for the elements that later steps read. Its segments,
 * flights and offers are then narrowed to those matching the given descriptors. The remaining
 * offers are combined by CombineIntoFullOffersRecursively, and for each combination and each
 * priced passenger type the code builds numbered valued segments (fare basis, booking class,
 * cabin, baggage, time limits) while summing total, base, discount and tax amounts. Any failure
 * leaves the method as an ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using logg = Serilog.Log;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        /// <summary>
        /// Returns one evaluation per offer combination and priced passenger type code, each
        /// stamped with utcNow as its creation time; the array is empty when no combination is
        /// produced. flightSegmentDescriptors acts as a filter: a segment counts only when its
        /// flight number, carrier, departure date and both airport codes all equal those of one
        /// descriptor.
        /// </summary>
        public GdsEvaluation[] ProcessAirShoppingRS_ForEvaluations(AirShoppingRS rsAirShopping, FlightSegmentDescriptor[] flightSegmentDescriptors, DateTime utcNow)
        {
            // Structural checks throw ApplicationException directly; anything else thrown inside,
            // such as SingleOrDefault finding duplicates or an index out of range, is wrapped by
            // the catch blocks at the end.
            try
            {
                #region Determine and extract relevant elements

                // Our console app sends a single AirShoppingRQ at a time
                // So receiving more than one <Success> element is not expected
                var rsSuccessElements = rsAirShopping?.Items?.OfType<SuccessType1>();
                // A null response or null Items gives a null count, which also differs from 1, so
                // code past this check can read Items without a null test.
                if (rsSuccessElements?.Count() != 1)
                    throw new ApplicationException("AirShoppingRS Success element not found");

                // Also there should be just one ResponseID in the <ShoppingResponseID> element
                var rsResponseId = rsAirShopping?.Items?.OfType<ShoppingResponseID1>()?.SingleOrDefault();
                // SingleOrDefault above throws when two ShoppingResponseID elements exist, and
                // that exception is wrapped; having no such element leads to this check instead.
                if (rsResponseId == null)
                    throw new ApplicationException("AirShoppingRS ShoppingResponseID element not found");
                var shopReqId = rsResponseId!.ResponseID?.Value;
                if (shopReqId == null)
                    throw new ApplicationException("AirShoppingRS ShoppingResponseID has no value");
                // The owner is later cut with Left(2) and passed into every evaluation.
                var responderName = rsResponseId.Owner;

                // Receiving more than one <OffersGroup> element is not expected
                var rsOffersGroup = rsAirShopping
                    ?.Items
                    ?.OfType<AirShoppingRSOffersGroup>()
                    ?.SingleOrDefault()
                    ?.AirlineOffers
                    ?.SingleOrDefault();
                // Both levels use SingleOrDefault, so more than one OffersGroup or more than one
                // AirlineOffers block ends in a wrapped exception rather than a merge.
                if (rsOffersGroup == null)
                    throw new ApplicationException("AirShoppingRS OffersGroup element not found");

                var ndcOffers = rsOffersGroup.Offer;
                if (ndcOffers != null && ndcOffers.Count() == 0)
                    throw new ApplicationException("AirShoppingRS OffersGroup element contains no Offer element(s)");

                // Also there should be one <CurrencyMetadatas> element
                var rsMetadata = rsAirShopping
                    .Items
                    .OfType<AirShopResMetadataType>()
                    .SingleOrDefault();
                if (rsMetadata == null)
                    throw new ApplicationException("AirShoppingRS has no Metadata element");

                // Picks the one entry in Metadata.Other whose Item implements ICurrencyMetadatas;
                // its CurrencyMetadata list feeds the MoneyValueExNdc helper below.
                var rsCurrencyMetadatas = rsMetadata
                    .Other
                    ?.AsEnumerable()
                    .Select(o => o.Item)
                    .OfType<ICurrencyMetadatas>()
                    .SingleOrDefault()
                    ?.CurrencyMetadata;
                if (rsCurrencyMetadatas == null)
                    throw new ApplicationException("AirShoppingRS has no CurrencyMetadatas element");

                var rsDataLists = rsAirShopping!.DataLists;
                if (rsDataLists == null)
                    throw new ApplicationException("AirShoppingRS has no DataLists element");

                var rsODs = rsDataLists.OriginDestinationList;
                if (rsODs == null)
                    throw new ApplicationException("AirShoppingRS has no OriginDestinationList element");

                var rsFlights = rsDataLists!.FlightList;
                if (rsFlights == null)
                    throw new ApplicationException("AirShoppingRS DataLists element has no FlightList");

                // PriceClassList may be absent; it is only read through a null-conditional lookup
                // when a fare component is valued.
                var rsPriceClasses = rsDataLists!.PriceClassList;

                var rsBaggageAllowances = rsDataLists!.BaggageAllowanceList;
                if (rsBaggageAllowances == null)
                    throw new ApplicationException("AirShoppingRS DataLists element has no BaggageAllowanceList");
                var rsBaggageAllowancesExNdc = new BaggageAllowanceExNdc(rsDataLists, false);

                var rsSegments = rsDataLists!.FlightSegmentList;
                if (rsSegments == null)
                    throw new ApplicationException("AirShoppingRS DataLists element has no FlightSegmentList");

                var rsPassengerTypes = rsDataLists!.PassengerList;
                if (rsPassengerTypes == null)
                    throw new ApplicationException("AirShoppingRS DataLists element has no PassengerList");

                var rsFareLists = rsDataLists!.FareList;
                if (rsPassengerTypes == null)
                    throw new ApplicationException("AirShoppingRS DataLists element has no FareList");

                // mvHelper turns the NDC currency amount elements read later into MoneyValue
                // instances, using this response's currency metadata.
                var mvHelper = new MoneyValueExNdc(rsCurrencyMetadatas);

                #endregion
                #region Apply Flight Filter

                // Keeps a segment only when one descriptor matches all five fields; a single
                // differing field, such as another departure date for the same flight number,
                // drops it.
                var boardFilteredFlightSegments = rsSegments.Where(s =>
                    flightSegmentDescriptors.Any(fsd => (fsd.FlightNumber == s.MarketingCarrier?.FlightNumber?.Value)
                        && (fsd.CarrierCode == s.MarketingCarrier?.AirlineID?.Value)
                        && (fsd.DepartureDate == s.Departure.Date)
                        && (fsd.DepartureCode == s.Departure.AirportCode?.Value)
                        && (fsd.ArrivalCode == s.Arrival.AirportCode?.Value)
                    )).ToArray();
                var boardFilteredFlightSegmentKeys = boardFilteredFlightSegments.Select(s => s.SegmentKey).ToArray();

                // A flight survives only if every one of its segment references survived, so a
                // connection that includes an unrequested leg is removed whole. Example: flight F1
                // with segments S1 and S2, where only S1 matched, is dropped.
                var boardFilteredFlights = rsFlights.Where(f => f.SegmentReferences.Value.SplitToArray().All(sr => boardFilteredFlightSegmentKeys.Contains(sr))).ToArray();
                var boardFilteredFlightKeys = boardFilteredFlights.Select(f => f.FlightKey).ToArray();

                // The same rule one level up: an offer survives only if every flight named in
                // every FlightRef entry survived.
                var boardFilteredOffers = ndcOffers.Where(o => o.FlightsOverview.FlightRef.All(frv => frv.Value.SplitToArray().All(fr => boardFilteredFlightKeys.Contains(fr)))).ToArray();

                // A distinct set of itinerary configurations is required

                var boardFilteredOfferSignatures = boardFilteredOffers.GroupBy(o => string.Join(' ', o.FlightsOverview.FlightRef.Select(fr => fr.ODRef))).ToArray();
                var boardFilteredOfferSignaturesWithCounts = boardFilteredOfferSignatures.Select(x => new { Key = x.Key, Cnt = x.Count()}).ToArray();
                var numResultingRbds = boardFilteredOfferSignaturesWithCounts.Length <= 1 ? 0 : 1;
                foreach (var distinctOD_Combinations in boardFilteredOfferSignaturesWithCounts)
                    numResultingRbds *= distinctOD_Combinations.Cnt;

                // Each dictionary that CombineIntoFullOffersRecursively adds to fullOffers is
                // handled below as one full offer combination; only its values, the offers, are
                // used.
                var fullOffers = new List<Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer>>();
                CombineIntoFullOffersRecursively(boardFilteredOffers, rsODs, null, 0, fullOffers);

                #endregion
                #region Assemble evaluations for each combination of Offers

                var ndcEvFareComponents = rsPassengerTypes.GroupBy(p => p.PTC, q => q.PassengerID).ToArray();
                
                var ndcEvList = new List<GdsEvaluation>();

                foreach (var ndcEvFareRBDSegments in fullOffers)
                {
                    var ndcEvOffers = ndcEvFareRBDSegments.Values.ToArray();

                    // Distinct keeps each offer once, so an offer stored under several keys of a
                    // combination is not summed twice.
                    ndcEvOffers = ndcEvOffers.Distinct().ToArray();

                    var ndcEvPricedPtcs = ndcEvOffers.SelectMany(o => o.Parameters.PTC_Priced).ToArray();
                    // The joined offer IDs, e.g. "OF1_OF2", become the evaluation's
                    // NdcReshopOfferId.
                    var ndcEvRatingFullOfferId = string.Join('_', ndcEvOffers.Select(o => o.OfferID).ToArray());
                    // Groups the PTC_Priced entries of all offers by requested passenger type
                    // code; each group holds the refs that are matched against offer item IDs
                    // below. Example: ADT entries with refs OI1 and OI3 give the group ADT with
                    // OI1 and OI3.
                    var ndcEvPtcAcPairs = ndcEvPricedPtcs.GroupBy(ptc => ptc.Requested.Value, ptc => ptc.refs).ToArray();
                    var ndcEvFlightIDs = ndcEvOffers.SelectMany(rf => rf.FlightsOverview.FlightRef.SelectMany(fr => fr.Value.SplitToArray())).ToArray();
                    var ndcEvODKeys = rsODs.Where(od => od.FlightReferences.Value.SplitToArray().Any(fr => ndcEvFlightIDs.Contains(fr))).Select(od => od.OriginDestinationKey).ToArray();
                    var ndcEvSegmentKeys = rsFlights.Where(f => ndcEvFlightIDs.Contains(f.FlightKey)).SelectMany(f => f.SegmentReferences.Value.SplitToArray()).ToArray();

                    foreach (var ndcEvPtcItems in ndcEvPtcAcPairs)
                    {
                        var paxTypeCode = ndcEvPtcItems.Key;

                        var OfferItemKeysForPtc = ndcEvPtcItems.ToArray().ToArray();
                        // Pairs each offer with only the offer items priced for this passenger
                        // type; an offer with none keeps an empty item array and contributes
                        // nothing.
                        var ndcEvOffersWithOfferItems = ndcEvOffers.Select(ro => new { Offer = ro, OfferItems = ro.OfferItem.Where(oi => OfferItemKeysForPtc.Contains(oi.OfferItemID)).ToArray() }).ToArray();
                        // Collects the distinct passenger references of those items.
                        // FareDetail.Single() requires exactly one fare detail per offer item,
                        // otherwise the exception is wrapped. These references select baggage
                        // allowances and are passed to the evaluation.
                        var ptcPaxTattoos = ndcEvOffersWithOfferItems.SelectMany(go => go.OfferItems).SelectMany(oi => oi.FareDetail.Single().PassengerRefs.Value.SplitToArray()).Distinct().ToArray();

                        // Segments accumulate across all offers and fare components of this
                        // passenger type, so their sequence numbers run 1, 2, 3 over the whole
                        // combination.
                        var ndcEvSegments = new List<FlightSegmentValuedDescriptor>();

                        // Running sums for this passenger type; the discount sum stays null until
                        // an offer item has a filed-in base amount.
                        MoneyValue gdsEvValueTotalDue = new MoneyValue();
                        MoneyValue gdsEvValueAirOnly = new MoneyValue();
                        MoneyValue gdsEvDiscountTotal = null as MoneyValue;
                        MoneyValue gdsEvValueTaxesOnly = new MoneyValue();
                        // Null means no time limit has been seen yet for this evaluation.
                        DateTime? gdsEvValidity = null;

                        foreach (var go in ndcEvOffersWithOfferItems)
                        {
                            foreach (var oi in go.OfferItems)
                            {
                                var paxFare = oi.FareDetail.Single();
                                var fareComps = paxFare.FareComponent;
                                for (var compIdx = 0; compIdx < fareComps.Length; compIdx++)
                                {
                                    var fareComp = fareComps[compIdx];
                                    var fcFareBasis = fareComp.FareBasis;
                                    var fullFareBasisCode = fcFareBasis.FareBasisCode?.Code;
                                    // Appends the ticket designator to the fare basis, e.g. "YLOW"
                                    // and "CH" give "YLOW/CH"; a missing designator leaves the
                                    // code unchanged, and a blank code stays as it is.
                                    if (!String.IsNullOrWhiteSpace(fullFareBasisCode))
                                        if (!string.IsNullOrWhiteSpace(fareComp.TicketDesig?.Value))
                                            fullFareBasisCode += '/' + fareComp.TicketDesig!.Value;
                                    var offerForFareComp = go.Offer;

                                    // RBD and cabin code lists are read at the same position as
                                    // the segment references, so the i-th segment takes the i-th
                                    // booking class and cabin; a shorter list fails there and the
                                    // exception is wrapped.
                                    var refSegs = fareComp.SegmentRefs.Value.SplitToArray();
                                    for (var refSegIdx = 0; refSegIdx < refSegs.Length; refSegIdx++)
                                    {
                                        var segRef = refSegs[refSegIdx];
                                        var rbd = fcFareBasis.RBD.SplitToArray()[refSegIdx];
                                        var cabinType = fcFareBasis.CabinType.CabinTypeCode.SplitToArray()[refSegIdx];

                                        // A referenced segment absent from FlightSegmentList is
                                        // skipped without adding a valued segment; duplicate
                                        // segment keys make SingleOrDefault throw.
                                        var fareCompSeg = rsSegments.SingleOrDefault(s => s.SegmentKey == segRef);
                                        if (fareCompSeg == null)
                                            continue;

                                        var offTimeLimits = offerForFareComp.TimeLimits;
                                        // The payment limit counts only when its DateTimeSpecified
                                        // flag is set; otherwise it enters the list as null.
                                        DateTime? ndcEvPayTimeLimit = offTimeLimits.Payment.DateTimeSpecified ? offTimeLimits.Payment.DateTime : null as DateTime?;

                                        var otherLimits = offTimeLimits.OtherLimits;
                                        // Ticket-by values of the other limits; entries without
                                        // one become null.
                                        DateTime?[] ndcEvOtherTimeLimits = otherLimits?.Select(ot => ot.TicketByTimeLimit?.TicketBy?.Value).ToArray();

                                        var otherLimits2 = offTimeLimits.OtherLimits;
                                        // Only price guarantee limits with a specified timestamp
                                        // are taken.
                                        DateTime?[] ndcEvPriceGuarTimeLimits = otherLimits2?.Where(ot => ot.PriceGuaranteeTimeLimit?.TimestampSpecified ?? false).Select(ot => ot.PriceGuaranteeTimeLimit?.Timestamp).ToArray();

                                        DateTime?[] allTimeLimits = new DateTime?[] { ndcEvPayTimeLimit };
                                        if (null != ndcEvPriceGuarTimeLimits) allTimeLimits = allTimeLimits.Concat(ndcEvPriceGuarTimeLimits).ToArray();
                                        if (null != ndcEvOtherTimeLimits) allTimeLimits = allTimeLimits.Concat(ndcEvOtherTimeLimits).ToArray();
                                        // Min over nullable DateTime ignores nulls, giving the
                                        // earliest limit or null when there is none. Example:
                                        // payment 18:00, guarantee 12:00 and ticket-by 15:00 yield
                                        // 12:00.
                                        DateTime? ndcEvOnwardsValidity = allTimeLimits.Min();
                                        // SpecifyKind only labels the value as UTC; the clock time
                                        // is not converted.
                                        if (ndcEvOnwardsValidity.HasValue) ndcEvOnwardsValidity = DateTime.SpecifyKind(ndcEvOnwardsValidity.Value, DateTimeKind.Utc);

                                        // The evaluation's validity is the earliest limit over all
                                        // its segments; because Min skips nulls, the first
                                        // non-null limit simply replaces the initial null.
                                        if (ndcEvOnwardsValidity.HasValue)
                                            gdsEvValidity = new DateTime?[] { gdsEvValidity, ndcEvOnwardsValidity }.Min();

                                        // Finds the fare component's price class by ID; the result
                                        // is null when the list is absent or no ID matches, and
                                        // then the segment gets no brand code.
                                        var fcPriceClass = rsPriceClasses?.FirstOrDefault(pc => pc.PriceClassID == fareComp.PriceClassRef);

                                        // Keeps the offer's baggage allowance references whose
                                        // passenger refs contain every passenger of this type,
                                        // then resolves them against the response's
                                        // BaggageAllowanceList by ID; only checked baggage is
                                        // considered.
                                        var offBaggageAllowances = offerForFareComp.BaggageAllowance.Where(b => ptcPaxTattoos.All(t => b.PassengerRefs.Contains(t))).ToArray();
                                        var offBaggageAllowanceRefIDs = offBaggageAllowances.Select(b => b.BaggageAllowanceRef).ToArray();
                                        // IntersectBy also keeps just one allowance per distinct
                                        // ID.
                                        var rsBaggageAllowncesForOffer = rsBaggageAllowances.IntersectBy(offBaggageAllowanceRefIDs, b => b.BaggageAllowanceID).ToArray();
                                        var rsBaggageAllowncesForOfferByType1_PieceMeasurements = rsBaggageAllowncesForOffer.Where(b => b.BaggageCategory == BaggageCategoryListType.Checked).ToArray();

                                        // Stays null when no checked allowance gives a piece
                                        // count, which leads to a default BaggageCondition.
                                        int? ndcEvNumBaggagePerPassengerPerSegment = null;
                                        foreach (var rsBaggageAllowance in rsBaggageAllowncesForOfferByType1_PieceMeasurements)
                                        {
                                            if (rsBaggageAllowance.PieceAllowance == null)
                                                continue;
                                            int? maxAllowedBaggagePerPaxPerSegment = null;
                                            int foundMax;
                                            // Within one allowance each piece entry overwrites the
                                            // previous result, so the last entry decides: a
                                            // numeric TotalQuantity is used as is, otherwise the
                                            // smallest Quantity among its piece measurements.
                                            foreach (var rsAllowancePiece in rsBaggageAllowance.PieceAllowance)
                                            {
                                                if (Int32.TryParse(rsAllowancePiece.TotalQuantity, out foundMax))
                                                    maxAllowedBaggagePerPaxPerSegment = foundMax;
                                                else
                                                    maxAllowedBaggagePerPaxPerSegment = rsAllowancePiece.PieceMeasurements?.Min(pm => pm.Quantity);
                                            }

                                            // Across allowances the smallest count wins. Example:
                                            // one allowance gives 2 and another gives 1, so the
                                            // segment gets 1 piece labelled "1PC".
                                            if (maxAllowedBaggagePerPaxPerSegment.HasValue)
                                                ndcEvNumBaggagePerPassengerPerSegment =
                                                    ndcEvNumBaggagePerPassengerPerSegment.HasValue
                                                    ? new[] { ndcEvNumBaggagePerPassengerPerSegment, maxAllowedBaggagePerPaxPerSegment }.Min() : maxAllowedBaggagePerPaxPerSegment;
                                        }
                                        // A counted allowance becomes a piece-based condition,
                                        // with the weight per piece taken from
                                        // GDSCommonSettings.OneBaggagePlaceWeightKg.
                                        var ndcEvBaggageCond = ndcEvNumBaggagePerPassengerPerSegment.HasValue
                                            ? new BaggageCondition(BaggageMeasureType.PIECE, GDSCommonSettings.OneBaggagePlaceWeightKg, ndcEvNumBaggagePerPassengerPerSegment!.Value, 0, $"{ndcEvNumBaggagePerPassengerPerSegment.Value}PC")
                                            : new BaggageCondition();
                                        // Departure is the segment date plus its time string
                                        // parsed by TimeSpan.Parse, e.g. the date plus "14:35"
                                        // gives 14:35 that day. The carrier passed is the offer
                                        // owner cut with Left(2), and the last argument flags
                                        // whether a price class code was found.
                                        var rsSegment = new FlightSegmentValuedDescriptor(ndcEvSegments.Count() + 1,
                                            fareCompSeg.Departure.AirportCode!.Value, fareCompSeg.Arrival.AirportCode!.Value, (offerForFareComp.Owner).Left(2),
                                            fareCompSeg.MarketingCarrier?.FlightNumber?.Value,
                                            fareCompSeg.Departure.Date + TimeSpan.Parse(fareCompSeg.Departure.Time), 0, 0, rbd, fullFareBasisCode, Array.Empty<string>(), CabinClassEnumHelper.TryParse(cabinType, this.GDSType),
                                            ndcEvOnwardsValidity,
                                            null,
                                            ndcEvBaggageCond /*baggageCond*/,
                                            null, null, null, fcPriceClass?.Code, fcPriceClass?.Code != null);
                                       ndcEvSegments.Add(rsSegment);
                                    }
                                }

                                // When a filed-in fare exists, it is used as the base amount and
                                // Price.BaseAmount is kept as the discount amount; without it,
                                // Price.BaseAmount is the base and there is no discount.
                                var fareFiledInBaseAmount = paxFare.Price.FareFiledIn?.BaseAmount;

                                // The item's total is read only when TotalAmount.Item is an
                                // IDetailCurrencyPriceType; otherwise the helper receives null.
                                var gdsOfferItemTotalDue = mvHelper.FromICurrencyAmountOptType((oi.TotalPriceDetail.TotalAmount.Item as IDetailCurrencyPriceType)?.Total);

                                var gdsOfferItemBaseAmount = fareFiledInBaseAmount == null
                                    ? mvHelper.FromICurrencyAmountOptType(paxFare.Price.BaseAmount)
                                    : mvHelper.FromICurrencyAmountOptType(fareFiledInBaseAmount);
                                var gdsOfferItemDiscountAmount = fareFiledInBaseAmount == null
                                    ? null
                                    : mvHelper.FromICurrencyAmountOptType(paxFare.Price.BaseAmount);
                                var gdsOfferItemTaxesOnly = mvHelper.FromICurrencyAmountOptType(paxFare.Price.Taxes.Total);

                                gdsEvValueTotalDue += gdsOfferItemTotalDue;

                                gdsEvValueAirOnly += gdsOfferItemBaseAmount;

                                // The first discount starts the sum; later ones are added to it.
                                if (gdsOfferItemDiscountAmount != null)
                                    gdsEvDiscountTotal = (gdsEvDiscountTotal == (MoneyValue)null ? new MoneyValue(gdsOfferItemDiscountAmount) : gdsEvDiscountTotal + gdsOfferItemDiscountAmount);

                                gdsEvValueTaxesOnly += gdsOfferItemTaxesOnly;
                            }
                        }

                        var gdsEvFareRBD = string.Join('/', ndcEvSegments.Select(vd => ((FlightSegmentDescriptor)vd).BrandCode).ToArray().Distinct());

                        var gdsEvFareAirOnly = gdsEvValueTotalDue / ptcPaxTattoos.Length;
                        // The fare total prefers the discounted base when any item had one.
                        // Example: filed-in 100, base 80 and taxes 20 give air-only 100, discount
                        // 80 and total 100; without filed-in amounts, base 80 and taxes 20 give
                        // air-only 80, no discount and total 100.
                        var gdsEvFareTotal = (gdsEvDiscountTotal ?? gdsEvValueAirOnly) + gdsEvValueTaxesOnly;

                        // Each evaluation gets a fresh GUID string as its identifier, the
                        // session's GDSType and CurrentPCC, and the responder owner cut with
                        // Left(2); it is never marked as a sandbox PNR.
                        var gdsGet = new GdsEvaluation(
                            0,
                            Guid.NewGuid().ToString(),
                            GDSType,
                            CurrentPCC,
                            null,
                            responderName.Left(2),
                            false/*isSandBoxPNR*/,
                            null/*pnrCreationDateUtc*/,
                            utcNow,
                            paxTypeCode,
                            ptcPaxTattoos,
                            ndcEvSegments.ToArray() as IEnumerable<FlightSegmentValuedDescriptor>/*valuedSegments*/,
                            gdsEvValueAirOnly,
                            gdsEvDiscountTotal,
                            gdsEvValueTaxesOnly,
                            gdsEvFareTotal,
                            null,
                            null,
                            null,
                            gdsEvValidity,
                            null, null, null, null, null, null, null, null);

                        gdsGet.NdcReshopOfferId = ndcEvRatingFullOfferId;

                        ndcEvList.Add(gdsGet);
                    }
                }

                return ndcEvList.ToArray();
                #endregion
            }
            catch (ApplicationException)
            {
                // An ApplicationException passes through unchanged, so its message is not prefixed
                // twice.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped, with its message prefixed and the original kept
                // as the inner exception, so callers only need to catch ApplicationException.
                throw new ApplicationException("Unexpected Exception: " + ex.Message, ex);
            }
        }
    }
}
