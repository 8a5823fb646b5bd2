/*
 * Turns Travelport JSON air replies into arrays of GdsEvaluation. The change-shopping path reads
 * the reply's reference lists once. For every modify offering and every passenger-type price
 * breakdown in it, it joins product flight segments to the reference flight list to build fare
 * components and numbered segment descriptors, then adds one evaluation. The book-reprice path
 * hands a single modify offer to the offer convertor and wraps each fixed price quote it returns.
 * Required parts that are absent make either path throw ApplicationException instead of returning
 * partial data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.TravelportJsonAirKT;
using webservices.TravelportJsonAirKT.Models.TravelPort;
  using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using FenvaTo.RestClient.Models;
using BrivoLio;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
//##########################################################################################################################
public static partial class ReplyProcessor
{
/// <summary>
/// Returns one evaluation per (offer, PriceBreakdownAir) pair. Two offers with ADT and CNN
/// breakdowns each give four evaluations. An offer whose breakdown list holds no PriceBreakdownAir
/// adds nothing, so the array can be empty even though offers exist.
/// </summary>
public static EVDEFEN.Travel.DataFabric.GdsEvaluation[] ProcessCatalogOfferingsAirChangeResponseWrapperToEvaluations(FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper reply, string pcc, EVDEFEN.Travel.DataFabric.GdsPassenger[] gdsPaxes, EVDEFEN.Travel.DataFabric.IGdsPricingModifiers pricingParameters)
{
    // extract
    FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse catalogOfferingsAirChangeResponse = (reply?.CatalogOfferingsAirChangeResponse ?? throw new ApplicationException());
    // The null checks run in order: a null reply or response throws at the previous statement, and
    // a null CatalogOfferings throws here.
    FenvaTo.RestClient.Models.CatalogOfferings catalogOfferings = catalogOfferingsAirChangeResponse.CatalogOfferings ?? throw new ApplicationException();
    List<FenvaTo.RestClient.Models.CatalogOffering> allCatalogOfferingsAsSpecified = catalogOfferings.CatalogOffering;
    // Offerings of any type other than CatalogOfferingModify are silently dropped by OfType.
    List<FenvaTo.RestClient.Models.CatalogOfferingModify> allCatalogOfferings = allCatalogOfferingsAsSpecified?.OfType<FenvaTo.RestClient.Models.CatalogOfferingModify>().ToList();
    // The negated comparison also covers a null list: null > 0 is false, so a null list and an
    // empty list both throw.
    if (!(allCatalogOfferings?.Count > 0)) throw new ApplicationException("No offers found");
    // Each reference list below is picked by its runtime subtype. SingleOrDefault throws if the
    // reply carries two lists of the same subtype, and a missing list becomes an empty collection.
    List<FenvaTo.RestClient.Models.ReferenceList> catalogOfferingsAirChangeResponseReferenceLists = (catalogOfferingsAirChangeResponse.ReferenceList ?? throw new ApplicationException());
    List<FenvaTo.RestClient.Models.Brand> referenceListOfBrands = catalogOfferingsAirChangeResponseReferenceLists.OfType<FenvaTo.RestClient.Models.ReferenceListBrand>().SingleOrDefault()?.Brand ?? new List<FenvaTo.RestClient.Models.Brand>();
    List<FenvaTo.RestClient.Models.Flight> referenceListOfFlights = catalogOfferingsAirChangeResponseReferenceLists.OfType<FenvaTo.RestClient.Models.ReferenceListFlight>().SingleOrDefault()?.Flight ?? new List<FenvaTo.RestClient.Models.Flight>();
    List<FenvaTo.RestClient.Models.Product> referenceListOfProducts = catalogOfferingsAirChangeResponseReferenceLists.OfType<FenvaTo.RestClient.Models.ReferenceListProduct>().SingleOrDefault()?.Product ?? new List<FenvaTo.RestClient.Models.Product>();
    FenvaTo.RestClient.Models.ReferenceListTermsAndConditions tacs = catalogOfferingsAirChangeResponseReferenceLists.OfType<FenvaTo.RestClient.Models.ReferenceListTermsAndConditions>().SingleOrDefault(); // possible null
    // Without a terms-and-conditions list, or when it holds no air entries, this is an empty array
    // rather than null.
    FenvaTo.RestClient.Models.TermsAndConditionsAir[] referenceListOfTACs = tacs?.TermsAndConditions?.OfType<FenvaTo.RestClient.Models.TermsAndConditionsAir>().ToArray() ?? Array.Empty<FenvaTo.RestClient.Models.TermsAndConditionsAir>();

    // process
    List<GdsEvaluation> evaluations = new List<GdsEvaluation>();
    foreach (FenvaTo.RestClient.Models.CatalogOfferingModify offer in allCatalogOfferings)
    {
        string offerId = offer?.Id ?? throw new System.ApplicationException("No Offer.Id"); // nulls should not happen
        string sellerCode = offer?.Identifier?.Authority ?? throw new System.ApplicationException($"No Offer.Identifier.Authority value for {offerId}");
        string providerCode = offer?.Identifier?.Value ?? throw new System.ApplicationException($"No Offer.Identifier.Value specified for {offer?.Id}");
        // The decorated id, not the raw offer id, goes into each evaluation id below.
        string gdsId = TravelportJsonAirSession.DecorateJsonId(offerId);

        FenvaTo.RestClient.Models.PriceDetail price = offer.Price ?? throw new ApplicationException($"No Price within Offer {offer.Id}");
        // Breakdown entries that are not PriceBreakdownAir are dropped; only a missing
        // PriceBreakdown list throws.
        FenvaTo.RestClient.Models.PriceBreakdownAir[] priceBreakdowns = price.PriceBreakdown?.OfType<FenvaTo.RestClient.Models.PriceBreakdownAir>().ToArray() ?? throw new ApplicationException($"No PriceBreakdown for CombinabilityCode {offer?.Id}");

        foreach (FenvaTo.RestClient.Models.PriceBreakdownAir priceBreakdown in priceBreakdowns)
        {
            long fareId = 1; // omitting from price breakdowns, so leaving this to 1

            string evPaxType = priceBreakdown.RequestedPassengerType ?? throw new ApplicationException($"No RequestedPassengerType within PriceBreakdownAir for {offerId}");
            // The evaluation id has the form "{paxType}@{gdsId}|{seller}|{provider}", so
            // breakdowns of one offer differ only by the leading passenger type.
            string evid = $"{evPaxType}@{gdsId}|{sellerCode}|{providerCode}";
            // Collects PaxIndex values of the request passengers whose OriginalPaxType matches
            // this breakdown; if none match, the array is empty and no error is raised.
            string[] evPaxTypePaxNumbers = gdsPaxes.Where(px => px.OriginalPaxType == evPaxType).Select(px => px.PaxIndex).ToArray();

            FenvaTo.RestClient.Models.Amount breakdownTotal = priceBreakdown.Amount ?? throw new ApplicationException($"No Amount within PriceBreakdownAir for {evPaxType} for {offerId}");
            BrivoLio.MoneyValue baseFareAmount = Convertors.MoneyValueAmountConvertor.GetBase(breakdownTotal, true);
            BrivoLio.MoneyValue totalFeedsAmount = Convertors.MoneyValueAmountConvertor.GetTotalFeesOrNull(breakdownTotal, true);
            BrivoLio.MoneyValue totalTaxesAmount = Convertors.MoneyValueAmountConvertor.GetTotalTaxes(breakdownTotal, true);
            // Total price is base plus taxes plus fees, all converted from the same breakdown
            // Amount.
            BrivoLio.MoneyValue priceResult = baseFareAmount + totalTaxesAmount + totalFeedsAmount;

            // Product options are taken in Sequence order and flattened, and only ProductAir
            // entries are kept. An option with a null Product throws while ToArray enumerates.
            FenvaTo.RestClient.Models.ProductAir[] allProducts = offer.ProductOptions?.OrderBy(po => po.Sequence)?.SelectMany(po => po.Product ?? throw new ApplicationException($"No Product within ProductOptions for {offerId}")).OfType<FenvaTo.RestClient.Models.ProductAir>().ToArray() ?? throw new ApplicationException($"No ProductOptions for {offerId}");
            List<EVDEFEN.Travel.DataFabric.GdsFareComponent> fareComponents = new List<EVDEFEN.Travel.DataFabric.GdsFareComponent>();
            // Both lists are created fresh for each breakdown, so every passenger type gets its
            // own fare components and its own segment numbering.
            List<EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor> flightSegmentDescriptors = new List<EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor>();
            foreach (FenvaTo.RestClient.Models.ProductAir product in allProducts)
            {
                // Segments are ordered by Sequence here, which fixes the meaning of First and Last
                // when each flight product's segments are picked below.
                FenvaTo.RestClient.Models.FlightSegment[] allFlightSegments = product.FlightSegment?.OrderBy(fs => fs.Sequence).ToArray() ?? throw new ApplicationException($"No FlightSegment within Product for {offerId}");

                // SingleOrDefault throws if the product has two PassengerFlight entries with the
                // same type code.
                FenvaTo.RestClient.Models.PassengerFlight passengerFlight = // THIS IS FOLLOWING THE TPR SPEC - BUT ACTUAL TESTS TO SHOW THAT
                  product.PassengerFlight?.SingleOrDefault(pf => pf.PassengerTypeCode == evPaxType); // KVC might return also CHD,CNN
                if ((null == passengerFlight) && (evPaxType == "CNN" || evPaxType == "CHD")) // PAX TYPE CODE CHD/CNN CONSOLIDATION TWEAK
                {
                    FenvaTo.RestClient.Models.PassengerFlight adtPassengerFlight = product.PassengerFlight?.SingleOrDefault(pf => pf.PassengerTypeCode == "ADT");
                    int? qtyNotADT = adtPassengerFlight?.PassengerQuantity;
                    // Sums the Quantity of every CNN, CHD and ADT breakdown of the offer. With 2
                    // ADT and 1 CNN that gives 3; when the ADT PassengerFlight quantity is also 3,
                    // the ADT entry is reused for the child type, otherwise it stays null and the
                    // next check throws.
                    int? qtyADT = priceBreakdowns.Where(pb => pb.RequestedPassengerType == "CNN" || pb.RequestedPassengerType == "CHD" || pb.RequestedPassengerType == "ADT").Sum(pb => pb.Quantity); //equals quantity of non-adult in ADT but includes non-adult - as pax breakdown was split by pax age
                    if (qtyNotADT == qtyADT)
                        passengerFlight = adtPassengerFlight;
                }
                if (passengerFlight == null) throw new ApplicationException($"No PassengerFlight found for {evPaxType} in Offer {offerId}");
                FenvaTo.RestClient.Models.FlightProduct[] allPaxTypeFlightProds = passengerFlight.FlightProduct?.ToArray() ?? throw new ApplicationException($"No FlightProduct for {evPaxType} in Offer {offerId}");
                foreach (FenvaTo.RestClient.Models.FlightProduct tpPaxTypeFlightProd in allPaxTypeFlightProds)
                {
                    // Picks, in Sequence order, the product segments listed in this flight
                    // product's SegmentSequence. A null SegmentSequence matches nothing, and then
                    // First below throws InvalidOperationException.
                    FenvaTo.RestClient.Models.FlightSegment[] flightSegmentsOfPaxFlightProduct = allFlightSegments.Where(fs => tpPaxTypeFlightProd.SegmentSequence?.Contains(fs.Sequence) ?? false).ToArray();

                    // FARE COMPONENT, THEN FLIGHT SEGMENTS
                    string fsFcRefFirst = flightSegmentsOfPaxFlightProduct.First().Flight?.FlightRef ?? throw new ApplicationException($"No Flight?.FlightRef value within FlightSegment for {offerId}");
                    string fsFcRefLast = flightSegmentsOfPaxFlightProduct.Last().Flight?.FlightRef ?? throw new ApplicationException($"No Flight?.FlightRef value within FlightSegment for {offerId}");
                    // The fare component's origin and destination come from the first and last
                    // reference flights of the matched segments, so a connection A-B-C yields a
                    // component from A to C.
                    FenvaTo.RestClient.Models.Flight flightFcFirst = referenceListOfFlights.SingleOrDefault(f => f.Id == fsFcRefFirst) ?? throw new ApplicationException($"No Flight with Id={fsFcRefFirst} found FlightSegment of {offerId}");
                    FenvaTo.RestClient.Models.Flight flightFcLast = referenceListOfFlights.SingleOrDefault(f => f.Id == fsFcRefLast) ?? throw new ApplicationException($"No Flight with Id={fsFcRefLast} found FlightSegment of {offerId}");
                    string authority = sellerCode;
                    string fareBasisCode = tpPaxTypeFlightProd.FareBasisCode;
                    string orig1 = flightFcFirst.Departure?.Location ?? throw new ApplicationException();
                    string dest2 = flightFcLast.Arrival?.Location ?? throw new ApplicationException();
                    // Direction is left at the enum's default value, and both content dates stay
                    // null.
                    EVDEFEN.Travel.DataFabric.GdsFareComponent.DirectionEnum direction = default(EVDEFEN.Travel.DataFabric.GdsFareComponent.DirectionEnum);
                    // please note: some suppliers split flightFirst.Departure.Time to a string - we must handle it gracefully
                    DateTime? d1 = flightFcFirst.Departure?.Date?.WithTime(flightFcFirst.Departure?.Time);
                    if (d1 == null) throw new ApplicationException($"No Flight {fsFcRefFirst} Departure Date/Time found");
                    DateTime fareFromDate = (d1 ?? default);
                    // please note: some suppliers split flightFirst.Departure.Time to a string - we must handle it gracefully
                    DateTime? d2 = flightFcFirst.Departure?.Date?.WithTime(flightFcFirst.Departure?.Time);
                    if (d2 == null) throw new ApplicationException($"No Flight {fsFcRefFirst} Departure Date/Time found");
                    DateTime fareToDate = (d2 ?? default);
                    DateTime? contentTo = null;
                    string contentCode = tpPaxTypeFlightProd.ClassOfService;
                    DateTime? contentFrom = null;
                    
                    // One fare component is added per flight product, before that product's
                    // segments, so components and segments stay in the same order.
                    EVDEFEN.Travel.DataFabric.GdsFareComponent fareComponent = new EVDEFEN.Travel.DataFabric.GdsFareComponent(authority, /*fare components do not support location overrides yet, vvvvv*/ null, fareBasisCode, orig1, dest2, direction, fareFromDate, fareToDate, contentTo, contentCode, /*vvv*/null, contentFrom);
                    fareComponents.Add(fareComponent);

                    foreach (FenvaTo.RestClient.Models.FlightSegment flightSegment in flightSegmentsOfPaxFlightProduct)
                    {
                        int sequence = flightSegment.Sequence ?? throw new ApplicationException($"No Sequence value within FlightSegment for {offerId}");
                        string fsRef = flightSegment.Flight?.FlightRef ?? throw new ApplicationException($"No Flight?.FlightRef value within FlightSegment for {offerId}");
                        FenvaTo.RestClient.Models.Flight flight = referenceListOfFlights.SingleOrDefault(f => f.Id == fsRef) ?? throw new ApplicationException($"No Flight with Id={fsRef} found FlightSegment of {offerId}");
                        FenvaTo.RestClient.Models.FlightProduct flightProduct = tpPaxTypeFlightProd;
                        // Segment numbers run on across all products and flight products of this
                        // breakdown. Products with two and one matched segments give numbers 1, 2
                        // and 3.
                        EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor flightSegmentDescriptor = EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors.FlightConvertor.ToFlightSegmentDescriptor(flight, tpPaxTypeFlightProd, flightSegmentDescriptors.Count() + 1, out _);
                        EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor flsd = new EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor(flightSegmentDescriptor, flightSegmentDescriptor.SegmentNumber, flightProduct.ClassOfService, flightProduct.FareBasisCode, null, flightSegmentDescriptor.Cabin, null, null, null, null, null, null)
                        {
                            Cabin = flightSegmentDescriptor.Cabin,
                            BrandCode = (flightProduct.Brand as FenvaTo.RestClient.Models.Brand)?.Code ?? (flightProduct.Brand as FenvaTo.RestClient.Models.Brand)?.Name,
                        };
                        flightSegmentDescriptors.Add(flsd);
                    }
                }
            }

            // The post-increment hands the current counter value to the constructor. Since the
            // counter is re-declared at 1 for every breakdown, each evaluation is built with fare
            // id 1. The pricing cast yields null when the modifiers are not a GdsPricing.
            GdsEvaluation evaluation = new EVDEFEN.Travel.DataFabric.GdsEvaluation(fareId++, evid, BrivoLio.GdsEnum.tp_jsonV3, pcc, null, sellerCode, false, null, null, evPaxType, evPaxTypePaxNumbers
              , flightSegmentDescriptors, baseFareAmount, null, totalTaxesAmount, priceResult, totalFeedsAmount, fareComponents: fareComponents, pricing: pricingParameters as EVDEFEN.Travel.DataFabric.GdsPricing);
            evaluations.Add(evaluation);
        }
    }

    return evaluations.ToArray();
}

/// <summary>
/// Unlike the change path, this handles one offer only and builds no segments itself; the fixed
/// price quotes from OfferConvertor decide how many evaluations come back.
/// </summary>
public static EVDEFEN.Travel.DataFabric.GdsEvaluation[] ProcessBookRepriceReply(FenvaTo.RestClient.Models.OfferResponseWrapper reply, string pcc, EVDEFEN.Travel.DataFabric.GdsPassenger[] gdsPaxes)
{
    // A null wrapper is a caller error and raises ArgumentNullException; a wrapper with a missing
    // or non-modify offer raises ApplicationException.
    if (reply == null) throw new ArgumentNullException(nameof(reply));
    FenvaTo.RestClient.Models.OfferResponse offerResponse = reply.OfferResponse ?? throw new ApplicationException("No OfferResponse in OfferResponseWrapper");
    FenvaTo.RestClient.Models.OfferModify offerModify = offerResponse.Offer as FenvaTo.RestClient.Models.OfferModify ?? throw new ApplicationException("No OfferModify in OfferResponse");
    FenvaTo.RestClient.Models.Offer offer = offerModify;
    // The offer is passed through its base type Offer into PQUnifiedOffer, which is the input form
    // ToGdsFixedPQs takes.
    Convertors.PQUnifiedOffer pqU = new Convertors.PQUnifiedOffer(offer);
    EVDEFEN.Travel.DataFabric.GdsFixedPQ[] fixedPQs = Convertors.OfferConvertor.ToGdsFixedPQs(pqU, "N/A", pcc, gdsPaxes, true, false);
    // Each fixed price quote becomes one evaluation through the GdsEvaluation constructor that
    // accepts a GdsFixedPQ, keeping the convertor's order.
    EVDEFEN.Travel.DataFabric.GdsEvaluation[] reparsed = fixedPQs.Select(pq => new EVDEFEN.Travel.DataFabric.GdsEvaluation(pq)).ToArray();
    return reparsed;
}
}
//##########################################################################################################################
}
