/*
 * Converts a catalog product offerings response into one NdcAirShoppingResult, or null when the
 * response has no offerings. Every brand offering is first flattened into one row per
 * combinability code, and the rows are grouped by owner authority and code. Each group becomes one
 * Offer. The Offer's ID, item ID and price come from the group's rows. Its segments are built by
 * resolving the product, flight, brand and terms-and-conditions references against the response's
 * reference lists. All offers go into a single OriginDestination, whose header lists every catalog
 * offering's departure and arrival.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession
{
    /// <summary>
    /// Missing response parts throw ApplicationException. Only a present but empty offering list
    /// returns null.
    /// </summary>
    public static NdcAirShoppingResult ? ProcessAirShoppingRS(CatalogProductOfferingsResponseWrapper productOfferings, string? debugOfferingsIdentifier = null)
    {
        // Each unwrap throws if that level is null. These checks run before the empty check, so a
        // null list throws while an empty list returns null.
        var rs = productOfferings.CatalogProductOfferingsResponse ?? throw new ApplicationException();
        var co = rs.CatalogProductOfferings ?? throw new ApplicationException();
        var cpofs = co.CatalogProductOffering ?? throw new ApplicationException("No offers found");

        if (cpofs.Count == 0)
            return null;

        // Unlike the offering list, the reference list must be present even when it would be
        // unused.
        var references = rs.ReferenceList ?? throw new ApplicationException();

        // SingleOrDefault throws if the response holds two reference lists of the same kind. A
        // missing list becomes an empty array, so the later lookups fail on the lookup itself and
        // not on null.
        var brands = references.OfType<ReferenceListBrand>().SingleOrDefault()?.Brand ?? [];
        var flights = references.OfType<ReferenceListFlight>().SingleOrDefault()?.Flight ?? [];
        // These products are looked up later by ProductRef to find each leg's flights and fares.
        var products = references.OfType<ReferenceListProduct>().SingleOrDefault()?.Product ?? [];

        // Only TermsAndConditionsAir entries are kept. Baggage allowances are read from them later
        // through each brand offering's TermsAndConditionsRef.
        var tcs = references
            .OfType<ReferenceListTermsAndConditions>()
            .SingleOrDefault()?
            .TermsAndConditions
            .OfType<TermsAndConditionsAir>()
            .ToArray() ?? [];

        //     2024/10/02
        // I have found Air shopping examples that contained at the offer level:
        // a Combinability Code and LOB pair that occurred
        // more than once and each with a different combinability detail objects.
        //     We are flattening the structure a bit to use the Combinability Code as the offer level structural differentiator.

        var flatOfferList =
            cpofs
                .SelectMany(cpof =>
                    cpof.ProductBrandOptions
                        .SelectMany(pbopt =>
                            pbopt.ProductBrandOffering
                                .SelectMany(pbof => pbof.CombinabilityCode
                                        .Select(cc => new
                                                {
                                                    CatalogProductOffering = cpof,
                                                    ProductBrandOptions = pbopt,
                                                    ProductBrandOffering = pbof,
                                                    CombinabilityCode = cc
                                                }))))
                .ToArray();

        // The key pairs the owner authority with a code from the flattened rows. For example, a
        // brand offering that lists codes C1 and C2 gives two rows. Each row joins a different
        // group, so one brand offering can appear in two offers.
        var flatGroups = flatOfferList
            .GroupBy(x => (Owner: x.CatalogProductOffering.Identifier.Authority, x.CombinabilityCode))
            .ToArray();

        //     TP currently only sends one offer per group,
        // but when we use shopping caching this will be different so we are looking at least a the lowest option.
        var flatGroupsSorted = flatGroups
            .OrderBy(g => g.FirstOrDefault()?.ProductBrandOffering.BestCombinablePrice.TotalPrice)
            .ToArray();

        // The debug identifier is used only when the response carries no identifier. If neither is
        // set, the method throws.
        var responseID = co.Identifier?.Value ?? debugOfferingsIdentifier;

        if (string.IsNullOrEmpty(responseID))
            throw new ApplicationException(
                $"NO CatalogProductOfferings/Identifier found");

        // Offers keep the ascending price order of flatGroupsSorted.
        var offers = new List<NdcAirShoppingResult.Offer>();

        foreach (var combinabilityCodeGroup in flatGroupsSorted)
        {
            // Owner
            {
                // Both the null or blank check and the count check must pass before the Single
                // call below, which needs exactly one distinct value.
                var authorities = combinabilityCodeGroup
                    .Select(x => x.CatalogProductOffering?.Identifier?.Authority)
                    .Distinct()
                    .ToArray();

                if (authorities.Any(string.IsNullOrWhiteSpace))
                    throw new ApplicationException(
                        $"One of CatalogProductOffering/Identifier/Authority for CombinabilityCode {combinabilityCodeGroup.Key} is Empty");

                if (authorities.Length > 1)
                    throw new ApplicationException(
                        $"More than one distinct Identifier/Authority (Owner) value for CombinabilityCode {combinabilityCodeGroup.Key}");

                if (authorities.Length == 0)
                    throw new ApplicationException(
                        $"No Identifier/Authority  or no Leg(s) for CombinabilityCode {combinabilityCodeGroup.Key}");
            }

            // The checks above ensure exactly one distinct authority remains, so Single succeeds
            // here.
            var owner = combinabilityCodeGroup
                .Select(x => x.CatalogProductOffering?.Identifier?.Authority)
                .Distinct()
                .Single()!;

            //     OfferID
            // The OfferID joins the CatalogProductOffering/ID values of the group.
            var offerIDs = combinabilityCodeGroup
                .Select(o => o.CatalogProductOffering.Id)
                .ToArray();

            // Ids keep the group's row order. For example, rows from offerings "o1" and "o2" give
            // OfferID "o1|o2".
            var offerID = string.Join("|", offerIDs);

            // The OfferItemID joins the ProductRefs, which seem
            // to be unique across the air shop e.g.
            // 	o	200|220|276|382|516|691|851
            var productRefs = combinabilityCodeGroup
                .Select(l => l.ProductBrandOffering.Product.Single().ProductRef)
                .ToArray();

            // Every NdcOfferItem of this offer shares this joined ID.
            var offerItemID = string.Join("|", productRefs);

            //     TotalPrice
            var firstOffer = combinabilityCodeGroup.First();

            var pbof = firstOffer.ProductBrandOffering;
            var tpBestCombinablePrice = pbof?.BestCombinablePrice;

            if (tpBestCombinablePrice == null)
                throw new ApplicationException(
                    $"No one of the Leg(s) has BestCombinablePrice for CombinabilityCode {combinabilityCodeGroup.Key}");

            var totalPrice = new
                MoneyValue((decimal)tpBestCombinablePrice.TotalPrice.Value, tpBestCombinablePrice.CurrencyCode.Value);

            // Only PriceBreakdownAir entries are kept. An empty result gives an offer with no
            // items, while a missing breakdown throws.
            var tpBestPriceBreakdown = tpBestCombinablePrice?.PriceBreakdown?.OfType<PriceBreakdownAir>().ToArray();

            if (tpBestPriceBreakdown == null)
                throw new ApplicationException(
                    $"No PriceBreakdown for CombinabilityCode {combinabilityCodeGroup.Key}");

            var offerItems = new List<NdcOfferItem>();

            // One offer item is made per passenger-type breakdown. For example, a breakdown with 2
            // adults and 1 child gives two items, with PaxCount 2 and 1.
            foreach (var tpBestLegPriceBreakdown in tpBestPriceBreakdown)
            {
                MoneyValue? total = tpBestLegPriceBreakdown.Amount?.GetTotal(true) ??
                                    throw new ApplicationException("No Amount in PriceBreakdownAir");

                var offerItem = new NdcOfferItem
                {
                    OfferItemID = offerItemID,
                    PaxType = tpBestLegPriceBreakdown?.RequestedPassengerType ?? "---",
                    PaxCount = tpBestLegPriceBreakdown?.Quantity ?? 0,
                    Mandatory = true,
                    Total = total
                };

                offerItems.Add(offerItem);
            }

            var offerSegments = new List<NdcAirShoppingResult.Offer.Segment>();

            // Each row of the group is one leg. Its product supplies the fare data, and each of
            // that product's flight segments becomes one output segment.
            foreach (var x in combinabilityCodeGroup)
            {
                var tpLegPartOfferProductRef = x.ProductBrandOffering.Product?.Single().ProductRef;

                // SingleOrDefault throws if two products share the Id, and returns null if none
                // match, which the next check turns into an ApplicationException.
                var product = products.OfType<ProductAir>().SingleOrDefault(p => p.Id == tpLegPartOfferProductRef);

                if (product == null)
                    throw new ApplicationException(
                        $"No Product {tpLegPartOfferProductRef} found for CombinabilityCode {combinabilityCodeGroup.Key}");

                var tpPassengerFlight = product.PassengerFlight;

                if (tpPassengerFlight == null)
                    throw new ApplicationException(
                        $"No PassengerFlight for Product {tpLegPartOfferProductRef} found for CombinabilityCode {combinabilityCodeGroup.Key}");

                var tpFlightSegment = product.FlightSegment;

                if (tpFlightSegment == null)
                    throw new ApplicationException(
                        $"No FlightSegment for Product {tpLegPartOfferProductRef} found for CombinabilityCode {combinabilityCodeGroup.Key}");

                // Segments are added in the product's FlightSegment order, leg after leg,
                // following the group's row order.
                foreach (var ProductFlightSegment in tpFlightSegment)
                {
                    // The flight is matched by FlightRef, and the first match wins.
                    var tpFlightSegmentFlight =
                        flights.FirstOrDefault(f => f.Id == ProductFlightSegment.Flight.FlightRef) ??
                        throw new ApplicationException(
                            $"No FlightSegment with Id {ProductFlightSegment.Flight.FlightRef} found" +
                            $" for Product {tpLegPartOfferProductRef} for CombinabilityCode {combinabilityCodeGroup.Key}");

                    // This Sequence number ties the segment to its fare products and to its
                    // baggage allowance entries below.
                    var segmentSeqNumber = ProductFlightSegment?.Sequence;

                    //                     AirShoppingPriceType

                    var segmentFareBasisCodes = tpPassengerFlight.Select(f => new
                        NdcAirShoppingResult.Offer.Segment.FareBasis
                        {
                            PaxType = f.PassengerTypeCode,
                            Code = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber))
                                .FareBasisCode!,
                            AirShoppingPriceType = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber))
                                .FareType switch
                            {
                                FareTypeEnum.Published => AirShoppingPriceType.PublishedPrice,
                                FareTypeEnum.Negotiated => AirShoppingPriceType.PrivateNegotiatedFare,
                                FareTypeEnum.Buyup => AirShoppingPriceType.PrivateNegotiatedFare,
                                FareTypeEnum.NotSpecified => AirShoppingPriceType.NotSet,
                            },
                            TicketDesignator = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber))
                                .TicketDesignator,
                        })
                        .ToArray()!;

                    // Classes of service are gathered from all flight products of all passenger
                    // types, not only this segment's. For example, Y on one segment and B on
                    // another give "Y, B" on every segment of the product.
                    var boardingClass = string.Join(", ", tpPassengerFlight.SelectMany(f =>
                        f.FlightProduct.Select(fp => fp.ClassOfService)
                    ).Distinct())!;

                    var cabinType = string.Join(", ", tpPassengerFlight.SelectMany(f =>
                        f.FlightProduct.Select(fp => fp.Cabin)
                    ).Distinct());

                    // All flight products must name the same brand, or Single throws.
                    var brandRef = tpPassengerFlight == null
                        ? null
                        : tpPassengerFlight.SelectMany(f => f.FlightProduct?.Select(fp => fp.Brand?.BrandRef) ??
                                                            [])
                            .Distinct()
                            .Single();

                    // The brand must exist in the brand reference list, or Single throws.
                    var brand = brands.Single(b => b.Id == brandRef);

                    // The terms-and-conditions reference comes from the brand offering, so every
                    // segment of a leg shares the same terms. If the entry is missing, the baggage
                    // arrays stay null and end up empty.
                    var termsAndConditionsRef = x.ProductBrandOffering.TermsAndConditions?.TermsAndConditionsRef;

                    var tpSegmentTermsAndConditions =
                        tcs.SingleOrDefault(t => t.Id == termsAndConditionsRef);

                    // Only allowances that list this segment's Sequence are kept. An allowance
                    // without a sequence list is dropped.
                    var tpSegmentBaggageAllowance = tpSegmentTermsAndConditions?.BaggageAllowance?
                        .Where(ba => ba.SegmentSequenceList?.Contains(segmentSeqNumber) ?? false)
                        .ToArray();

                    #region Build Segment.BaggageAllowancesAll

                    // Passenger types are de-duplicated and sorted, so the baggage rows come out
                    // in a stable order.
                    var passengerTypeCodes =
                        tpSegmentBaggageAllowance
                            ?.SelectMany(ba => ba.PassengerTypeCodes ?? [])
                            .Distinct()
                            .Order()
                            .ToArray();

                    // An allowance listing several passenger types is counted under each of them.
                    var allowancesByPaxType =
                        passengerTypeCodes?.Select(p => new
                        {
                            PaxType = p,

                            BAs = tpSegmentBaggageAllowance?
                                .Where(ba => ba.PassengerTypeCodes?.Contains(p) ?? false)
                                .ToArray()
                        }).ToArray();

                    // Allowances are split by bag type. Checked1From2 is always an empty array.
                    var allowanceGroups = allowancesByPaxType?.Select(b => new
                            {
                                PaxType = b.PaxType,
                                CarryOns = b.BAs?.Where(a => a.BaggageType == BaggageTypeEnum.CarryOn).ToArray(),
                                Checked1From1 = b.BAs?.Where(a => a.BaggageType == BaggageTypeEnum.FirstCheckedBag).ToArray(),
                                Checked1From2 = Array.Empty<FenvaTo.RestClient.Models.BaggageAllowance>(), // the FenvaTo model gives bags by order (first, second), not by piece range
                                Checked2 = b.BAs?.Where(a => a.BaggageType == BaggageTypeEnum.SecondCheckedBag).ToArray()
                            }
                    ).ToArray();

                    // Each null-conditional Sum gives null when its array is null, and the ??
                    // turns that into 0. Checked3 sums the empty Checked1From2, so it is always 0.
                    // CarryOn has no fallback and may stay null.
                    var allowanceCodes = allowanceGroups?.Select(a => new
                    {
                        a.PaxType,
                        CarryOn = a.CarryOns?.Sum(c => c.FreePieces()),
                        Checked1 = 0 + a.Checked1From1?.Sum(c => c.FreePieces()) ?? 0,
                        Checked2 = 0 + a.Checked2?.Sum(c => c.FreePieces()) ?? 0,
                        Checked3 = 0 + a.Checked1From2?.Sum(c => c.FreePieces()) ?? 0
                    }).ToArray();

                    // Checked adds the bag counts. For example, FreePieces of 1 for the first
                    // checked bag and 1 for the second gives 1 + 1 + 0 = 2.
                    var BaggageAllowancesAll = allowanceCodes
                        ?.Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageAll
                        {
                            PaxType = a.PaxType,
                            CarryOn = a.CarryOn,
                            Checked = a.Checked1 + a.Checked2 + a.Checked3
                        }).ToArray() ?? [];

                    // Reuses the per-passenger totals without carry-on, so both lists have the
                    // same length and order.
                    var BaggageAllowancesChecked = BaggageAllowancesAll
                        .Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageChecked
                        {
                            PaxType = a.PaxType,
                            Checked = a.Checked
                        })
                        .ToArray();

                    #endregion Build Segment.BaggageAllowancesAll

                    // Missing codes and times become "---". A missing date becomes DateOnly's
                    // default value at midnight. BrandCode falls back to the reference when the
                    // brand has no code.
                    var offerSegment = new NdcAirShoppingResult.Offer.Segment
                    {
                        DepartureCode = tpFlightSegmentFlight?.Departure?.Location ?? "---",
                        DepartureDate = ((DateOnly?)tpFlightSegmentFlight?.Departure?.Date).GetValueOrDefault()
                            .ToDateTime(TimeOnly.MinValue),
                        DepartureTime = tpFlightSegmentFlight?.Departure?.Time ?? "---",
                        ArrivalCode = tpFlightSegmentFlight?.Arrival?.Location ?? "---",
                        ArrivalDate = ((DateOnly?)tpFlightSegmentFlight?.Arrival?.Date).GetValueOrDefault().ToDateTime(TimeOnly.MinValue),
                        ArrivalTime = tpFlightSegmentFlight?.Arrival?.Time ?? "---",
                        Carrier = tpFlightSegmentFlight.Carrier,
                        FlightNumber = tpFlightSegmentFlight.Number,
                        AircraftCode = tpFlightSegmentFlight.Equipment,
                        BoardingClass = boardingClass,
                        CabinType = cabinType,
                        FareBasises = segmentFareBasisCodes,
                        BrandCode = brand.Code ?? brandRef,
                        BrandName = brand.Name,
                        BaggageAllowancesChecked = BaggageAllowancesChecked,
                        BaggageAllowancesAll = BaggageAllowancesAll,
                    };

                    offerSegments.Add(offerSegment);
                }
            }

            // TotalPrice is the group price, while the items hold the per-passenger totals from
            // the same BestCombinablePrice.
            var offer = new NdcAirShoppingResult.Offer
            {
                Owner = owner,
                TotalPrice = totalPrice,
                OfferID = offerID,

                OfferItems = offerItems.ToArray(),

                Segments = offerSegments.ToArray()
            };

            offers.Add(offer);
        }

        // Owners are de-duplicated in offer order. For example, offers owned by A, B and A give
        // "A|B".
        var ownerCodes = offers
            .Select(o => o.Owner)
            .Distinct()
            .ToArray();

        var owners = string.Join("|", ownerCodes);

        // The header follows the catalog offerings' Sequence, not the offers. For example,
        // offerings AAA to BBB and BBB to AAA give "AAA-BBB, BBB-AAA".
        var sa = cpofs
            .OrderBy(o => o.Sequence)
            .Select(o => o.Departure + "-" + o.Arrival)
            .ToArray();

        var composedHeader = string.Join(", ", sa);

        // A single OriginDestination holds every offer, whichever legs they cover.
        var result = new NdcAirShoppingResult
        {
            ResponseID = responseID,
            Owner = owners,

            OriginDestinations =
            [
                new NdcAirShoppingResult.OriginDestination
                {
                    ComposedHeader = composedHeader,

                    Offers = offers.ToArray()
                }
            ]
        };

        return result;
    }
}
