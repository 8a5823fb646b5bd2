/*
 * Converts a catalog product offerings response into one NdcAirShoppingResult by joining each
 * offering piece to the brand, flight, product and terms-and-conditions lists in the response's
 * ReferenceList. Offering pieces are flattened down to their combinability codes and grouped by
 * owner authority and code, and each group becomes one offer, ordered by its first member's best
 * combinable price. In each group, the price breakdowns become offer items, and each member's
 * product flight segments become offer segments with fare basis, brand and baggage counts. All
 * offers go into a single origin-destination whose header lists the offerings' departure-arrival
 * pairs. Missing required parts raise ApplicationException, and an empty offering list yields
 * null.
 */
using FenvaTo.RestClient.Models;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Extensions;
using EVDEFEN.Travel.DataFabric.Ndc;
using BrivoLio;
using BrivoLio.Kind;
using BrivoLio.Marker;
using EVDEFEN.Travel.DataFabric.Builtins;
using EVDEFEN.Travel.DataFabric.Builtins.Assemblies;
using Air;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Primitives;
using EVDEFEN.Travel.GdsBase.Commands;
using Microsoft.Extensions.DependencyInjection;
using jsonAirKT;
using Microsoft.Kiota.Abstractions.Extensions;
using jsonAirKT.output.travelport.com.schema._50;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Clients.Base.Models;
using EVDEFEN.Travel.TravelportJsonAir;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Static and stateless: it reads only its arguments. debugOfferingsIdentifier becomes the
        /// response ID only when the response carries no CatalogProductOfferings identifier, and
        /// the method throws if both are missing or empty.
        /// </summary>
        public static NdcAirShoppingResult? ProcessAirShoppingRS(CatalogProductOfferingsResponseWrapper productOfferings, string? debugOfferingsIdentifier = null)
        {
            var productOfferingsResponse = productOfferings.CatalogProductOfferingsResponse;

            if (productOfferingsResponse is null)
                throw new ApplicationException();

            var catalogProductOfferings = productOfferingsResponse.CatalogProductOfferings;

            if (catalogProductOfferings is null)
                throw new ApplicationException();

            var catalogProductOffering = catalogProductOfferings.CatalogProductOffering;

            if (catalogProductOffering is null)
                throw new ApplicationException("No offers found");

            // An offering list that exists but is empty means no result rather than an error, so
            // callers must handle a null return.
            if (catalogProductOffering.Count == 0)
                return null;

            var referenceList = productOfferingsResponse.ReferenceList;

            if (referenceList is null)
                throw new ApplicationException();

            // Each reference list kind may appear at most once, because SingleOrDefault throws
            // when two lists of the same kind are present. An absent kind becomes an empty array,
            // so the later lookups fail with their own messages instead of here.
            var tpBrands = referenceList.OfType<ReferenceListBrand>().SingleOrDefault()?.Brand ?? [ ];

            var tpFlightSegments = referenceList.OfType<ReferenceListFlight>().SingleOrDefault()?.Flight ?? [ ];

            var tpProdycts = referenceList.OfType<ReferenceListProduct>().SingleOrDefault()?.Product ?? [ ];

            // Only TermsAndConditionsAir entries are kept; other terms kinds are dropped before
            // the lookup by id.
            var tpTermsAndConditions = referenceList.OfType<ReferenceListTermsAndConditions>().SingleOrDefault()?.TermsAndConditions.OfType<TermsAndConditionsAir>().ToArray() ?? [ ];

            //Поскольку CatalogProductOffering - это один "кусок" предложения, для начала объединяем их в группы CatalogProductOffering/ProductBrandOffering
            //по одной группе на каждую комбинацию tpLegPartOfferOwner/combinabilityCode

            var msg = from cpof in catalogProductOffering
                        from pbopt in cpof.ProductBrandOptions
                        from pbof in pbopt.ProductBrandOffering
                        from cc in pbof.CombinabilityCode
                        select new { cpof = cpof, pbopt = pbopt, pbof = pbof, cc = cc };

            // Each row of the query above is one combinability code of one ProductBrandOffering,
            // so an offering with two codes lands in two groups. Grouping by authority and code
            // puts the combinable leg pieces of one owner together. For example, an outbound piece
            // and a return piece that both carry code "C1" under authority "A" form one group and
            // later one offer.
            var msg1 = msg.GroupBy(x => (x.cpof.Identifier.Authority, x.cc)).ToArray();

            // Groups are sorted ascending by the total of their first member's
            // BestCombinablePrice, so the offers come out cheapest first by that figure.
            var offers = msg1.OrderBy(g => g.FirstOrDefault()?.pbof.BestCombinablePrice.TotalPrice).ToArray();

            var rspId = catalogProductOfferings.Identifier?.Value ?? debugOfferingsIdentifier;

            if (string.IsNullOrEmpty(rspId))
                throw new ApplicationException("NO CatalogProductOfferings/Identifier found");

            List<NdcAirShoppingResult.Offer> tpOffers = [ ];

            foreach (var tpCatProductLegPartOfferWithTPCatProduct in offers)
            {
                // Because Authority is part of the group key, all members share one value and this
                // yields a single entry. The checks below reject a null or blank value and guard
                // the one-owner rule that Single relies on.
                string[] distinctOwners = tpCatProductLegPartOfferWithTPCatProduct.Select(l => l.cpof?.Identifier?.Authority).Distinct().ToArray();

                if (distinctOwners.Any(s => string.IsNullOrWhiteSpace(s)))
                    throw new ApplicationException($"One of CatalogProductOffering/Identifier/Authority for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key} is Empty");

                if (distinctOwners.Length > 1)
                    throw new ApplicationException($"More than one distinct Identifier/Authority (Owner) value for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                if (distinctOwners.Length == 0)
                    throw new ApplicationException($"No Identifier/Authority  or no Leg(s) for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                string owner = distinctOwners.Single();

                var legPartOfferIds = tpCatProductLegPartOfferWithTPCatProduct.Select(o => o.cpof.Id).ToArray();
                // The offer ID is the member pieces' Ids joined with '|' in group order; for
                // example, pieces "p1" and "p2" give "p1|p2".
                var offerId = String.Join('|', legPartOfferIds);

                // Single requires each ProductBrandOffering to reference exactly one product and
                // throws otherwise. The joined product refs become the shared OfferItemID of every
                // offer item below.
                var legPartOfferProductRefs = tpCatProductLegPartOfferWithTPCatProduct.Select(l => l.pbof.Product.Single().ProductRef).ToArray();
                var offerItemId = String.Join('|', legPartOfferProductRefs);

                var firstCatalogProdukt = tpCatProductLegPartOfferWithTPCatProduct.First();
                // Price data is read from the first member only; the other members'
                // BestCombinablePrice values are not used.
                ProductBrandOffering? tpLegPartOffer = firstCatalogProdukt.pbof;

                BestCombinablePriceDetail? tpBestCombinablePrice = tpLegPartOffer?.BestCombinablePrice;

                if (tpBestCombinablePrice is null)
                    throw new ApplicationException($"No one of the Leg(s) has BestCombinablePrice for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                var offerTotalPrice = new MoneyValue((decimal)tpBestCombinablePrice.TotalPrice, tpBestCombinablePrice.CurrencyCode.Value);

                // OfType keeps only air breakdowns. A missing PriceBreakdown throws, while a list
                // with no air entries yields an offer with no items.
                var priceBreakdowns = tpBestCombinablePrice.PriceBreakdown?.OfType<PriceBreakdownAir>().ToArray();

                if (priceBreakdowns is null)
                    throw new ApplicationException($"No PriceBreakdown for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                var offerItems = new List<NdcOfferItem>();

                // Each passenger-type breakdown yields one mandatory offer item. For example, ADT
                // quantity 2 and CHD quantity 1 give two items with the same OfferItemID. A
                // missing type becomes "---" and a missing quantity becomes 0.
                foreach (var priceBreakdown in priceBreakdowns)
                {
                    // A breakdown without an Amount, or one that GetTotal turns into null, stops
                    // the whole conversion.
                    var total = priceBreakdown.Amount is null ? null : MoneyValueAmountConvertor.GetTotal(priceBreakdown.Amount, true);

                    if (total is null)
                    {
                        throw new ApplicationException("No Amount in PriceBreakdownAir");
                    }

                    var tpPaxTypeDetail = new NdcOfferItem()
                    {
                        OfferItemID = offerItemId,
                        PaxType = priceBreakdown?.RequestedPassengerType ?? "---",
                        PaxCount = priceBreakdown?.Quantity ?? 0,
                        Mandatory = true,
                        Total = total
                    };

                    offerItems.Add(tpPaxTypeDetail);
                }

                var tpSegments = new List<NdcAirShoppingResult.Offer.Segment>();

                // Segments are collected across the group's members in group order, and within
                // each member in its product's FlightSegment order.
                foreach (var cpof in tpCatProductLegPartOfferWithTPCatProduct)
                {
                    string? tpLegPartOfferProductRef = cpof.pbof.Product?.Single().ProductRef;

                    // The product is looked up by ProductRef among ProductAir entries. A missing
                    // product throws below, and two products with the same Id make SingleOrDefault
                    // throw.
                    var tpLegPartOfferProduct = tpProdycts.OfType<ProductAir>().SingleOrDefault(p => p.Id == tpLegPartOfferProductRef);

                    if (tpLegPartOfferProduct is null)
                        throw new ApplicationException($"No Product {tpLegPartOfferProductRef} found for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                    var tpPassengerFlights = tpLegPartOfferProduct?.PassengerFlight;

                    if (tpLegPartOfferProduct is null)
                        throw new ApplicationException($"No PassengerFlight for Product {tpLegPartOfferProductRef} found for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                    var tpProductFlightSegments = tpLegPartOfferProduct?.FlightSegment;

                    if (tpProductFlightSegments is null)
                        throw new ApplicationException($"No FlightSegment for Product {tpLegPartOfferProductRef} found for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                    foreach (var tpProductFlightSegment in tpProductFlightSegments)
                    {
                        // The flight is matched by Id to the segment's FlightRef, and the first
                        // match is used.
                        var tpFlightSegment = tpFlightSegments.FirstOrDefault(f => f.Id == tpProductFlightSegment.Flight.FlightRef);

                        if (tpFlightSegment is null)
                            throw new ApplicationException($"No FlightSegment with Id {tpProductFlightSegment.Flight.FlightRef} found" + 
                                $" for Product {tpLegPartOfferProductRef} for CombinabilityCode {tpCatProductLegPartOfferWithTPCatProduct.Key}");

                        // The segment's Sequence links it to the passenger flight products and
                        // baggage allowances, which list the sequences they cover.
                        var segmentSeqNumber = tpProductFlightSegment?.Sequence;

                        // Each passenger flight, one per passenger type, yields one fare basis. It
                        // reads the single FlightProduct whose SegmentSequence includes this
                        // segment, and zero or several matches throw. Published maps to Published,
                        // Private and Mixed map to Negotiated, and Qualified maps to
                        // LowestForCabin. Any other fare type throws a SwitchExpressionException,
                        // since the switch has no default arm.
                        var airShoppingPriceTypes = tpPassengerFlights.Select(f => new NdcAirShoppingResult.Offer.Segment.FareBasis()
                        {
                            PaxType = f.PassengerTypeCode,
                            Code = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareBasisCode,

                            AirShoppingPriceType = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareType switch
                            {
                                FareTypeEnum.Published => AirShoppingPriceType.Published,
                                FareTypeEnum.Private => AirShoppingPriceType.Negotiated,
                                FareTypeEnum.Mixed => AirShoppingPriceType.Negotiated,
                                FareTypeEnum.Qualified => AirShoppingPriceType.LowestForCabin,
                            },

                            TicketDesignator = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).TicketDesignator
                        })
                        .ToArray();

                        // Class of service and cabin are gathered over every flight product of the
                        // product, not only this segment, and joined as distinct values. For
                        // example, flight products with Y, Y and B give "Y, B" on each segment of
                        // that product.
                        var classOfService = string.Join(", ", tpPassengerFlights.SelectMany(f => f.FlightProduct.Select(fp => fp.ClassOfService)).Distinct());

                        var cabinTypeCode = string.Join(", ", tpPassengerFlights.SelectMany(f => f.FlightProduct.Select(fp => fp.Cabin)).Distinct());

                        // Only the first distinct brand ref across all flight products is used,
                        // and First throws if there is none. That brand must then exist exactly
                        // once among the reference brands, or Single throws.
                        string? brandRef = tpPassengerFlights is null ? null :
                            tpPassengerFlights.SelectMany(f => f.FlightProduct?.Select(fp => fp.Brand?.BrandRef) ?? [ ]).Distinct().First();

                        var brandProduct = tpBrands.Single(b => b.Id == brandRef);

                        // Terms and conditions are found through the ProductBrandOffering's
                        // reference. If none is referenced or found, the baggage values below fall
                        // back to empty arrays instead of failing.
                        var termsAndConditionsRef = cpof.pbof.TermsAndConditions?.TermsAndConditionsRef;

                        var termsAndConditions = tpTermsAndConditions.SingleOrDefault(t => t.Id == termsAndConditionsRef);

                        // Only allowances whose SegmentSequenceList includes this segment's
                        // sequence are kept.
                        var tpSegmentBaggageAllowance = termsAndConditions?.BaggageAllowance?.
                                            Where(ba => ba.SegmentSequenceList?.Contains(segmentSeqNumber) ?? false).
                                            ToArray();

                        // The passenger types named by those allowances, deduplicated and sorted,
                        // give one baggage row per type.
                        var tpPaxTypes = tpSegmentBaggageAllowance?.
                            SelectMany(ba => ba.PassengerTypeCodes ?? new List<string>()).
                            Distinct().
                            Order().
                            ToArray();

                        var groupedBaggageAllowances = tpPaxTypes?.Select(p => new
                        {
                            PaxType = p,
                            BAs = tpSegmentBaggageAllowance?.Where(ba => ba.PassengerTypeCodes?.Contains(p) ?? false).ToArray()
                        }).ToArray();

                        // Allowance entries are counted by kind: carry-on, and first, second and
                        // third checked. CarryOn stays null only when no allowance array exists
                        // for the type, while the checked counts default to 0. These are counts of
                        // entries, not piece limits within them.
                        var baggageAllowances = groupedBaggageAllowances?.Select(b => new
                        {
                            PaxType = b.PaxType,
                            CarryOn = b.BAs?.Where(ba => ba is BaggageAllowanceCarryonFirst).ToArray(),
                            Checked1 = b.BAs?.Where(ba => ba is BaggageAllowanceCheckedFirst).ToArray(),
                            Checked2 = b.BAs?.Where(ba => ba is BaggageAllowanceCheckedSecond).ToArray(),
                            Checked3 = b.BAs?.Where(ba => ba is BaggageAllowanceCheckedThird).ToArray()
                        }).
                        Select(
                            a => new
                            {
                                a.PaxType,
                                CarryOn = a.CarryOn?.Length,
                                Checked1 = a.Checked1?.Length ?? 0,
                                Checked2 = a.Checked2?.Length ?? 0,
                                Checked3 = a.Checked3?.Length ?? 0
                            }
                        ).
                        ToArray();

                        // Checked is the sum of the three checked counts; for example, ADT with
                        // one first-checked and one second-checked entry gets Checked 2. Missing
                        // terms or allowances give an empty array.
                        var baggageAllowancesAll = baggageAllowances?.Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageAll
                        {
                            PaxType = a.PaxType,
                            CarryOn = a.CarryOn,
                            Checked = a.Checked1 + a.Checked2 + a.Checked3
                        }).ToArray() ?? new NdcAirShoppingResult.Offer.Segment.BaggageAll[0];

                        // These are the same rows as above with the carry-on count dropped.
                        var baggageAllowancesChecked = baggageAllowancesAll.Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageChecked()
                        {
                            PaxType = a.PaxType,
                            Checked = a.Checked
                        }).ToArray();

                        // Dates become DateTime at midnight, and a missing date becomes DateOnly's
                        // default of year 1. Missing codes or times become "---". The
                        // null-forgiving accesses rely on the earlier throw when no flight was
                        // found.
                        var tpSegment = new NdcAirShoppingResult.Offer.Segment()
                        {
                            DepartureCode = tpFlightSegment?.Departure?.Location ?? "---",
                            DepartureDate = ((DateOnly?)tpFlightSegment?.Departure?.Date ?? new DateOnly()).ToDateTime(TimeOnly.MinValue),
                            DepartureTime = tpFlightSegment?.Departure?.Time ?? "---",

                            ArrivalCode = tpFlightSegment?.Arrival?.Location ?? "---",
                            ArrivalDate = ((DateOnly?)tpFlightSegment?.Arrival?.Date ?? new DateOnly()).ToDateTime(TimeOnly.MinValue),
                            ArrivalTime = tpFlightSegment?.Arrival?.Time ?? "---",

                            Carrier = tpFlightSegment!.Carrier,
                            FlightNumber = tpFlightSegment!.Number,
                            AircraftCode = tpFlightSegment!.Equipment,
                            BoardingClass = classOfService,
                            CabinType = cabinTypeCode,
                            FareBasises = airShoppingPriceTypes,

                            BrandCode = brandProduct.Code ?? brandRef,
                            BrandName = brandProduct.Name,

                            BaggageAllowancesChecked = baggageAllowancesChecked,
                            BaggageAllowancesAll = baggageAllowancesAll,
                        };
                        
                        tpSegments.Add(tpSegment);
                    }
                }

                // The owner comes from the group's authority, while the price and offer items come
                // from its first member.
                var tpOffer = new NdcAirShoppingResult.Offer()
                {
                    Owner = owner,
                    TotalPrice = offerTotalPrice,
                    OfferID = offerId,
                    OfferItems = offerItems.ToArray(),
                    Segments = tpSegments.ToArray(),
                };

                tpOffers.Add(tpOffer);
            }

            // The distinct owners of all offers, joined with '|', form the result's Owner; for
            // example, "A|B".
            var owners = tpOffers.Select(o => o.Owner).Distinct().ToArray();

            var ownersComposed = string.Join('|', owners);

            // The header lists every catalog offering's departure-arrival pair ordered by
            // Sequence, including offerings that produced no offer. For example, two legs give
            // "X-Y, Y-X".
            var viaSegmentsHeaders = catalogProductOffering.
                OrderBy(o => o.Sequence).
                Select(o => $"{o.Departure}-{o.Arrival}").
                ToArray();

            var originDestination = new NdcAirShoppingResult.OriginDestination()
            {
                ComposedHeader = string.Join(", ", viaSegmentsHeaders),

                Offers = tpOffers.ToArray()
            };

            // At this point the result holds exactly one origin-destination, which contains every
            // offer built above.
            var airShoppingResult = new NdcAirShoppingResult()
            {
                ResponseID = rspId,
                Owner = ownersComposed,

                OriginDestinations = new NdcAirShoppingResult.OriginDestination[] { originDestination }
            };

            return airShoppingResult;
        }
    }    
}
