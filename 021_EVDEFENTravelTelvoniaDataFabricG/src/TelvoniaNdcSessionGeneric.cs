/*
 * Turns an NDC AirShoppingRS into GdsEvaluation objects for a requested set of flight segments.
 * The response is first checked for its required elements, and a missing one raises
 * ApplicationException. Segments, flights and offers are then narrowed to those that match the
 * given descriptors, and CombineIntoFullOffersRecursively combines the surviving offers into
 * dictionaries of offers. For each combination and each requested passenger type, the fare
 * components of the offer items give one FlightSegmentValuedDescriptor per segment, and their
 * prices are summed into sales, fare-filed, tax and grand totals. Any other exception is wrapped,
 * so callers only receive ApplicationException.
 */
using SoapWebServices.Telvonia.Ndc;
using System.Linq;
using BrivoLio.Travel;
using BrivoLio;
using BrivoLio.Entities;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Entities;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.PSS.Entities.Lib;
using EVDEFEN.Travel.DataFabric.PSS.Queries.Attributes;
using ISoapWebServices.Telvonia.Flx;
using System;
using BCtr = BrivoLio.Travel.BookingCtr;
using EDifact = EVDEFEN.Travel.DataFabric.Gds.EDifactBase;
using static EVDEFEN.Travel.DataFabric.Gds.GdsCryptics;
using EVDEFEN.Travel.DataFabric.Resources;
using System.Collections.Generic;
using static EVDEFEN.Travel.DataFabric.Gds.PnrDump;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        /// <summary>
        /// Builds one GdsEvaluation per passenger-type group within each offer combination, keeping
        /// only segments that match one of flightSegmentDescriptors. utcNow is stored on each
        /// evaluation as given.
        /// </summary>
        public GdsEvaluation[] ProcessAirShoppingRS_ForEvaluations(AirShoppingRS rsAirShopping
                                                                 , FlightSegmentDescriptor[] flightSegmentDescriptors
                                                                 , DateTime utcNow
                                                                 )
        {
            try
            {
                var successItems = rsAirShopping?.Items?.OfType<SuccessType1>();
                // A null Items array makes the count null, which also fails the != 1 test, so a
                // missing, duplicated or absent Success element all throw.
                if (successItems?.Count() != 1) throw new ApplicationException("AirShoppingRS Success element not found");

                // SingleOrDefault throws InvalidOperationException when there are two
                // ShoppingResponseID elements, and the catch at the end wraps it as an unexpected
                // exception.
                var idItem = (rsAirShopping?.Items?.OfType<ShoppingResponseID1>())?.SingleOrDefault();
                if (idItem == null) throw new ApplicationException("AirShoppingRS ShoppingResponseID element not found");
                var promptId = idItem?.ResponseID?.Value;
                if (promptId == null) throw new ApplicationException("AirShoppingRS ShoppingResponseID has no value");
                // The owner is kept for the evaluation, where only its first two characters are
                // used.
                var pcc = idItem.Owner;

                // Exactly one OffersGroup holding exactly one AirlineOffers is expected; more than
                // one of either throws inside SingleOrDefault.
                var aOffersGroupAirlineOffers = rsAirShopping?.Items?.OfType<AirShoppingRSOffersGroup>().SingleOrDefault()?.AirlineOffers?.SingleOrDefault();
                if (aOffersGroupAirlineOffers == null) throw new ApplicationException("AirShoppingRS OffersGroup element not found");
                var offers = aOffersGroupAirlineOffers.Offer;
                // An Offer array with zero elements is rejected here, before any filtering.
                if (offers != null && offers.Count() == 0) throw new ApplicationException("AirShoppingRS OffersGroup element contains no Offer element(s)");

                var shopResMetadata = rsAirShopping.Items.OfType<AirShopResMetadataType>().SingleOrDefault();
                if (shopResMetadata == null) throw new ApplicationException("AirShoppingRS has no Metadata element");
                // The currency metadata sits in the Other entries of the metadata; the first entry
                // whose Item is ICurrencyMetadatas supplies the array, and more than one such
                // entry throws.
                ICurrencyMetadataType[] curMetas = shopResMetadata.Other?.Select(o => o.Item).OfType<ICurrencyMetadatas>().SingleOrDefault()?.CurrencyMetadata;
                if (curMetas == null) throw new ApplicationException("AirShoppingRS has no CurrencyMetadatas element");

                var dataLists = rsAirShopping.DataLists;
                if (dataLists == null) throw new ApplicationException("AirShoppingRS has no DataLists element");

                if (dataLists.OriginDestinationList == null) throw new ApplicationException("AirShoppingRS has no OriginDestinationList element");

                if (dataLists.FlightList == null) throw new ApplicationException("AirShoppingRS DataLists element has no FlightList");
                var FlightList = dataLists.FlightList;
                // PriceClassList may be absent; the price class lookup below uses a
                // null-conditional, so offers without brand data still price.
                var priceClassList = dataLists.PriceClassList;
                if (dataLists.BaggageAllowanceList == null) throw new ApplicationException("AirShoppingRS DataLists element has no BaggageAllowanceList");
                var baggageAllowanceList = dataLists.BaggageAllowanceList;
                var baggageAllowanceExNdcList = new TelvoniaNdcSession.BaggageAllowanceExNdc(dataLists, false);
                if (dataLists.FlightSegmentList == null) throw new ApplicationException("AirShoppingRS DataLists element has no FlightSegmentList");
                var flightSegmentList = dataLists.FlightSegmentList;
                var passengers = dataLists.PassengerList ?? throw new ApplicationException("AirShoppingRS DataLists element has no PassengerList");
                if (passengers == null) throw new ApplicationException("AirShoppingRS DataLists element has no FareList");
                var fareList = dataLists.FareList;
                // Built over the currency metadata and used below to turn every NDC amount into a
                // MoneyValue.
                var moneyValueExNdc = new TelvoniaNdcSession.MoneyValueExNdc(curMetas);

                // By board-destination filters subsets
                var validFlightSegmentList = flightSegmentList.Where(s => flightSegmentDescriptors.Any(fsd => fsd.FlightNumber == s.MarketingCarrier?.FlightNumber?.Value
                                                                                                            &&
                                                                                                            fsd.CarrierCode == s.MarketingCarrier?.AirlineID?.Value
                                                                                                            &&
                                                                                                            fsd.DepartureDate == s.Departure.Date
                                                                                                            &&
                                                                                                            fsd.DepartureCode == s.Departure.AirportCode?.Value
                                                                                                            &&
                                                                                                            fsd.ArrivalCode == s.Arrival.AirportCode?.Value
                                                                                                            )).ToArray();
                // The segments kept above match at least one descriptor on flight number, carrier,
                // departure date and both airport codes. Their keys drive the two filters that
                // follow.
                var boardFilteredFlightSegmentKeys = validFlightSegmentList.Select(s => s.SegmentKey).ToArray();
                // A flight survives only if every segment it references was kept; for example, a
                // flight over segments "S1 S2" is dropped when only S1 matched.
                var validFlightList = FlightList.Where(f => f.SegmentReferences.Value.SplitToArray().All(sr => boardFilteredFlightSegmentKeys.Contains(sr))).ToArray();
                var boardFilteredFlightKeys = validFlightList.Select(f => f.FlightKey).ToArray();
                // An offer survives only if every flight id in every FlightRef of its overview
                // names a surviving flight, so one unmatched leg removes the whole offer.
                var boardFilteredOffers = offers.Where(o => o.FlightsOverview.FlightRef.All(frv => frv.Value.SplitToArray().All(fr => boardFilteredFlightKeys.Contains(fr)))).ToArray();
                // Offers are grouped by their ODRef values joined with spaces, so offers covering
                // the same origin-destination legs share a group.
                var offerGroupsByFlightRefs = boardFilteredOffers.GroupBy(o => string.Join(' ', o.FlightsOverview.FlightRef.Select(fr => fr.ODRef))).ToArray();
                var groupCountByFlightRefs = offerGroupsByFlightRefs.Select(x => new { x.Key, Cnt = x.Count() }).ToArray();
                var fullOfferCount = groupCountByFlightRefs.Length <= 1 ? 0 : 1;
                foreach (var gc in groupCountByFlightRefs) fullOfferCount *= gc.Cnt;
                var fullOffers = new List<Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer>>();
                // Each dictionary that this call adds to fullOffers is treated below as one
                // combined offer.
                CombineIntoFullOffersRecursively(boardFilteredOffers, dataLists.OriginDestinationList, null, 0, fullOffers);

                // Initial preparations
                var paxTypeGroups = passengers.GroupBy(p => p.PTC, q => q.PassengerID).ToArray();
                // Collects one evaluation per PTC group per combined offer.
                var gdsEvaluations = new List<GdsEvaluation>();

                // When fullOffers stays empty, the loop never runs and an empty array is returned
                // rather than an error.
                foreach (var fullOffer in fullOffers)
                {
                    var offerArray = fullOffer.Values.ToArray();
                    // The same offer can appear under more than one key of the dictionary; without
                    // this step, its prices would be summed twice below.
                    offerArray = offerArray.Distinct().ToArray();   // NOTE: based on Equals of AirShoppingRSOffersGroupAirlineOffersOffer

                    var ptc_Prices = offerArray.SelectMany(o => o.Parameters.PTC_Priced).ToArray();
                    // The offer ids are joined with underscores; for example, offers "OF1" and
                    // "OF2" give "OF1_OF2", which is set as NdcReshopOfferId on every evaluation
                    // of this combination.
                    var evalGdsReshopId = string.Join('_', offerArray.Select(o => o.OfferID).ToArray());
                    // Groups the priced entries by their requested PTC; each group's elements are
                    // the refs that are matched against OfferItemID below.
                    var ptcGroupsByPTC = ptc_Prices.GroupBy(ptc => ptc.Requested.Value, ptc => ptc.refs).ToArray();

                    // Build the list of included flight IDs (they replace 'FlightKey, which itself seems no longer to be used)
                    var ndcEvFlightIDs = offerArray.SelectMany(rf => rf.FlightsOverview.FlightRef.SelectMany(fr => fr.Value.SplitToArray())).ToArray();

                    var odKeys = offerArray.Select(o => o.OfferID).ToArray();
                    var odrefs = dataLists.OriginDestinationList.Where(od => od.FlightReferences.Value.SplitToArray().Any(fr => ndcEvFlightIDs.Contains(fr) ))
                                                                .Select(od => od.OriginDestinationKey).ToArray();
                    var fsKeys = dataLists.FlightList.Where(f => ndcEvFlightIDs.Contains(f.FlightKey)).SelectMany(f => f.SegmentReferences.Value.SplitToArray()).ToArray();

                    foreach (var g in ptcGroupsByPTC)
                    {
                        // The PTC key becomes the evaluation's id argument.
                        string id = g.Key;
                        var offerItemKeysForPtc = g.ToArray().ToArray();
                        // Pairs every offer with only those of its items referenced by this PTC
                        // group; an offer with no such item gets an empty array and adds nothing.
                        var allOfferGroupItems = offerArray.Select(ro => (Offer: ro, OfferItems: ro.OfferItem.Where(oi => offerItemKeysForPtc.Contains(oi.OfferItemID) ).ToArray()) ).ToArray();

                        // Single throws when an offer item has no fare detail or more than one;
                        // that exception surfaces as the wrapped unexpected exception. Passengers
                        // shared across items are counted once.
                        var paxTattoos = allOfferGroupItems.SelectMany(go => go.OfferItems).SelectMany(oi => oi.FareDetail.Single().PassengerRefs.Value.SplitToArray()).Distinct().ToArray();

                        // Accumulators for this PTC group. The fare-filed total starts null so
                        // that it stays null when no item carries a FareFiledIn amount.
                        var validFlightSegmentDescriptors = new List<FlightSegmentValuedDescriptor>();
                        MoneyValue pricesSubtotal = new MoneyValue();
                        MoneyValue pricesSalesTotal = new MoneyValue();
                        MoneyValue pricesFareFiledTotal = null;
                        MoneyValue pricesTaxTotal = new MoneyValue();
                        // Holds the earliest ticketing limit seen across all segments of the
                        // group.
                        DateTime? ticketBy = null;
                        foreach (var offerGrandGroup in allOfferGroupItems)
                        {
                            foreach (var offerItem in offerGrandGroup.OfferItems)
                            {
                                var fareDetail = offerItem.FareDetail.Single();

                                var fareComponents = fareDetail.FareComponent;
                                for (int k = 0; k < fareComponents.Length; k++)
                                // NOTE: We need to process all Fare Components in order to sum up the total prices correctly
                                {
                                    var fareComp = fareComponents[k];
                                    var fbInfo = fareComp.FareBasis;
                                    // The fare basis gets its ticket designator appended with a
                                    // slash only when both are present; for example, "YLOW" with
                                    // "CH" gives "YLOW/CH", while "YLOW" with no designator stays
                                    // "YLOW".
                                    string fb = fbInfo.FareBasisCode?.Code;
                                    if (!string.IsNullOrWhiteSpace(fb))
                                        if (!string.IsNullOrWhiteSpace(fareComp.TicketDesig?.Value))
                                            fb += "/" + fareComp.TicketDesig.Value;

                                    var offer = offerGrandGroup.Offer;
                                    // The RBD and cabin lists are read by the same index as the
                                    // segment refs, so the i-th booking class and cabin belong to
                                    // the i-th referenced segment.
                                    var segRefs = fareComp.SegmentRefs.Value.SplitToArray();
                                    for (int i = 0; i < segRefs.Length; i++)
                                    {
                                        string segRef = segRefs[i];
                                        var rbd = fbInfo.RBD.SplitToArray()[i];
                                        var cpiCab = fbInfo.CabinType.CabinTypeCode.SplitToArray()[i];
                                        // The segment is looked up in the full FlightSegmentList.
                                        // A missing key skips only the descriptor; the item's
                                        // price is still added for k == 0.
                                        var flightSeg = flightSegmentList.SingleOrDefault(s => s.SegmentKey == segRef);
                                        if (flightSeg == null) continue;

                                        var ticketTimeLimits = offer.TimeLimits;
                                        // The candidates are the payment limit, any ticket-by
                                        // values and any price-guarantee timestamps. Min over
                                        // nullable values ignores nulls and returns null when all
                                        // are null.
                                        var ticketLimit = ticketTimeLimits.Payment.DateTimeSpecified ? ticketTimeLimits.Payment.DateTime : (DateTime?)null;
                                        var otherTicketLimits = ticketTimeLimits.OtherLimits?.Select(ot => ot.TicketByTimeLimit?.TicketBy?.Value).ToArray();
                                        var otherGuarantees = ticketTimeLimits.OtherLimits?.Where(ot => ot.PriceGuaranteeTimeLimit?.TimestampSpecified ?? false).Select(ot => ot.PriceGuaranteeTimeLimit?.Timestamp).ToArray();
                                        DateTime?[] candidates = new DateTime?[] { ticketLimit };
                                        if (otherTicketLimits != null) candidates = candidates.Concat(otherTicketLimits).ToArray();
                                        if (otherGuarantees   != null) candidates = candidates.Concat(otherGuarantees  ).ToArray();
                                        // SpecifyKind only labels the earliest limit as UTC
                                        // without shifting it; for example, a payment limit of
                                        // 10:00 and a guarantee of 08:00 give 08:00 UTC.
                                        var safeTicketLimit = candidates.Min(); if (safeTicketLimit.HasValue) safeTicketLimit = DateTime.SpecifyKind(safeTicketLimit.Value, DateTimeKind.Utc);
                                        // A null ticketBy is ignored by Min, so the first limit
                                        // found initializes it, and later ones can only move it
                                        // earlier.
                                        if (safeTicketLimit.HasValue) ticketBy = new DateTime?[] { ticketBy, safeTicketLimit }.Min();

                                        // Brand data comes from the first price class whose ID
                                        // matches the component's PriceClassRef; the result is
                                        // null when there is none.
                                        var priceClass = priceClassList?.FirstOrDefault(pc => pc.PriceClassID == fareComp.PriceClassRef);

                                        // An allowance entry counts only if its passenger refs
                                        // contain every passenger of this PTC group.
                                        var baggageItemsForTheseTravelers = offer.BaggageAllowance.Where(b => paxTattoos.All(t => b.PassengerRefs.Contains(t))).ToArray();
                                        var baggageItemIDsForTheseTravelers = baggageItemsForTheseTravelers.Select(b => b.BaggageAllowanceRef).ToArray();
                                        // Resolves the referenced ids against the DataLists
                                        // baggage allowances, and only checked-bag allowances are
                                        // kept.
                                        var baggageAllowances = baggageAllowanceList.IntersectBy(baggageItemIDsForTheseTravelers, b => b.BaggageAllowanceID).ToArray();
                                        var checkedBaggageAllowances = baggageAllowances.Where(b => b.BaggageCategory == BaggageCategoryListType.Checked).ToArray();
                                        int? relevantFreeCheckedBaggagePieceAllowance = null;
                                        foreach (var ba in checkedBaggageAllowances)
                                        {
                                            // Allowances without piece data do not affect the
                                            // piece count.
                                            if (ba.PieceAllowance == null) continue;
                                            int? basePieceAllowance = null;  // i.e. the "per travel party" figure
                                            // MAIN APPROACH: Piece total quantity
                                            foreach (var p in ba.PieceAllowance)
                                            {
                                                // A parsable TotalQuantity gives the piece count.
                                                // Otherwise the smallest quantity in the piece
                                                // measurements is used. Each piece entry overwrites
                                                // the value, so the last one in the list decides.
                                                if (int.TryParse(p.TotalQuantity, out int atp)) basePieceAllowance = atp;
                                                else 
                                                {
                                                    // FALLBACK APPROACH: Piece measurements
                                                    var baggageMeasurements = p.PieceMeasurements;
                                                    basePieceAllowance = baggageMeasurements?.Min(pm => pm.Quantity);
                                                }
                                            }
                                            // Across several checked allowances the smallest piece
                                            // count wins; for example, allowances of 2 and 1
                                            // pieces give 1.
                                            if (basePieceAllowance.HasValue)
                                                relevantFreeCheckedBaggagePieceAllowance = !relevantFreeCheckedBaggagePieceAllowance.HasValue ? basePieceAllowance //anyway within "else" !!!
                                                                                         : new int?[] { relevantFreeCheckedBaggagePieceAllowance, basePieceAllowance }.Min();
                                        }
                                        // With no piece count, a default BaggageCondition is used.
                                        // Otherwise the count is stored against the configured
                                        // per-piece weight, with a label such as "1PC" for one
                                        // piece.
                                        var relevantIncludedCheckedBags = !relevantFreeCheckedBaggagePieceAllowance.HasValue ? new BaggageCondition()
                                                                        : new BaggageCondition(BaggageMeasureType.Weight, GDSCommonSettings.OneBaggagePlaceWeightKg, relevantFreeCheckedBaggagePieceAllowance.Value, 0, $"{relevantFreeCheckedBaggagePieceAllowance.Value}PC");

                                        // The sequence number is the 1-based position in this
                                        // group's descriptor list and runs across all fare
                                        // components and items. The carrier is the first two
                                        // characters of the offer owner. Departure time is parsed
                                        // with TimeSpan.Parse and added to the date, so "14:35"
                                        // gives that date at 14:35.
                                        var def = new FlightSegmentValuedDescriptor(validFlightSegmentDescriptors.Count() + 1
                                                                                  , flightSeg.Departure.AirportCode.Value
                                                                                  , flightSeg.Arrival.AirportCode.Value
                                                                                  , ((OfferType1)offer).Owner.Left(2)
                                                                                  , flightSeg.MarketingCarrier?.FlightNumber?.Value
                                                                                  , flightSeg.Departure.Date.Add(TimeSpan.Parse(flightSeg.Departure.Time))
                                                                                  , 0
                                                                                  , 0
                                                                                  , rbd: rbd
                                                                                  , fareBasis: fb
                                                                                  , uziFilters: Array.Empty<string>()
                                                                                  , cabinClass: CabinClassEnumHelper.TryParse(cpiCab, GDSType)
                                                                                  , safeTicketLimit
                                                                                  , null
                                                                                  , relevantIncludedCheckedBags
                                                                                  , null
                                                                                  , null
                                                                                  , null
                                                                                  , priceClass?.Code
                                                                                  , priceClass?.Code != null
                                                                                  );
                                        validFlightSegmentDescriptors.Add(def);
                                    }
                                    // These amounts come from the offer item and its fare detail,
                                    // not from fareComp. They are added only once per item, with
                                    // its first fare component.
                                    if (k > 0) continue;
                                    // The subtotal takes Total from the item's total amount only
                                    // when that amount is an IDetailCurrencyPriceType; otherwise
                                    // the value passed on is null.
                                    var subtPrice = offerItem.TotalPriceDetail.TotalAmount.Item as IDetailCurrencyPriceType; 
                                    var salesPrice = subtPrice?.Total;
                                    var fareFiledPrice = fareDetail.Price.FareFiledIn?.BaseAmount;
                                    var salesNetPrice = fareDetail.Price.BaseAmount;
                                    var taxTotal = fareDetail.Price.Taxes.Total;
                                    var subtMV = moneyValueExNdc.FromICurrencyAmountOptType(salesPrice);
                                    // When a FareFiledIn base amount exists, it feeds the sales
                                    // total and the fare detail's BaseAmount feeds the fare-filed
                                    // total. Without it, BaseAmount feeds the sales total and the
                                    // fare-filed value stays null.
                                    var salesMV = fareFiledPrice == null ? moneyValueExNdc.FromICurrencyAmountOptType(salesNetPrice) : moneyValueExNdc.FromICurrencyAmountOptType(fareFiledPrice);
                                    var fareFiledMV = fareFiledPrice == null ? null : moneyValueExNdc.FromICurrencyAmountOptType(salesNetPrice);
                                    var totalTaxMV = moneyValueExNdc.FromICurrencyAmountOptType(taxTotal);
                                    pricesSubtotal += subtMV;
                                    pricesSalesTotal += salesMV;
                                    // The first fare-filed amount starts the total from null, and
                                    // later ones are added to it.
                                    if (fareFiledMV != null) pricesFareFiledTotal = pricesFareFiledTotal == null ? new MoneyValue(fareFiledMV) : pricesFareFiledTotal + fareFiledMV;
                                    pricesTaxTotal += totalTaxMV;
                                }   // Fare Components loop
                            }   // Offer Items loop
                        }   // Offer Groups loop
                        var brands = validFlightSegmentDescriptors.Select(vd => (vd.BrandCode)).ToArray();
                        var distinctBrands = brands.Distinct().ToArray();
                        var pricesSingleTotal = pricesSubtotal / paxTattoos.Length; // NB: This (dirty) variable here has only informative purpose !
                        // The grand total is built from the fare-filed total (or the sales total
                        // when there is none) and the tax total, not from the summed offer item totals.
                        var pricesGrandTotal = (pricesFareFiledTotal ?? pricesSalesTotal) + pricesTaxTotal;
                        // The evaluation carries the first two characters of the
                        // ShoppingResponseID owner, the PTC key as id, the group's passengers and
                        // descriptors, and the four totals, with ticketBy as the GDS ticketing
                        // deadline.
                        var gdsEvaluation = new GdsEvaluation(0
                                                             , Guid.NewGuid().ToString()
                                                             , GDSType
                                                             , CurrentPCC
                                                             , null
                                                             , pcc.Left(2)
                                                             , false
                                                             , null
                                                             , utcNow
                                                             , id // NB: The enumerator has become the EvalID here !!!
                                                             , paxTattoos
                                                             , validFlightSegmentDescriptors
                                                             , pricesSalesTotal
                                                             , pricesFareFiledTotal
                                                             , pricesTaxTotal
                                                             , pricesGrandTotal
                                                             , null
                                                             , null
                                                             , null
                                                             , ticketByGDSDateTIme: ticketBy
                                                             );
                        gdsEvaluation.NdcReshopOfferId = evalGdsReshopId;  // Not stored - only stored in serialization!!
                        gdsEvaluations.Add(gdsEvaluation);
                    }   // PTC Groups loop
                }   // Full Offers loop
                var gdsEvaluationsArray = gdsEvaluations.ToArray();
                return gdsEvaluationsArray;
            }   // End of Try-clause
            catch (ApplicationException) { throw; }
            catch (Exception e) { throw new ApplicationException("Unexpected Exception: " + e.Message, e); }
        }

    }
}
