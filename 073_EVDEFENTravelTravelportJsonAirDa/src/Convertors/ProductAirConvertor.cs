/*
 * Converts a Travelport JSON air product into flight segment descriptors and fare components,
 * keyed by passenger type code. The per-product method walks each PassengerFlight and then each
 * FlightProduct in it. For each FlightProduct it finds the FlightSegment entries named by its
 * sequence list, builds one valued descriptor per segment, and builds one one-way fare component.
 * The array overload runs that method for every product against the same offer, merges the results
 * by passenger type code, and renumbers segments whose numbers do not form 1..n.
 */
using MoreLinq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public static class ProductAirConvertor
{

    /// <summary>
    /// Returns one entry per PassengerTypeCode holding that type's segment descriptors and fare
    /// components in FlightProduct order, plus its passenger quantity; lightRepriceResponseMode
    /// only relaxes the FareBasisCode check, and any other missing required field throws
    /// ApplicationException.
    /// </summary>
    public static Dictionary<string, (FlightSegmentValuedDescriptor[] Descriptors, GdsFareComponent[] FareComponents, int Quantity)>
        ToValuedDescriptorsAndFareComponents(this ProductAir product, PQUnifiedOffer pqUnifiedOffer, bool lightRepriceResponseMode = false)
    {
        var retControl = new Dictionary<string, (FlightSegmentValuedDescriptor[], GdsFareComponent[], int)>();
        var productID = product.Id ?? throw new ApplicationException("No product Id");
        // The product's own Identifier takes precedence over the offer-level one, and the supplier
        // part extracted here is passed to every fare component.
        var pair = product.Identifier ?? pqUnifiedOffer.Identifier;
        IdentifierConvertor.ToParts(pair, out var supplier, out var providerCode);
        var services = product.PassengerFlight ?? throw new ApplicationException("No PassengerFlight for product " + productID);

        foreach (var service in services)
        {
            var tpProducts = service.FlightProduct?.ToArray() ?? throw new ApplicationException("No FlightProduct in PassengerFlight for " + productID);;
            var purchaseClassCode = service.PassengerTypeCode ?? throw new ApplicationException("No PassengerTypeCode in product " + productID);;
            var valuedDescriptors = new List<FlightSegmentValuedDescriptor>();
            var fareComponents = new List<GdsFareComponent>();
            var segmentQuantities = new List<int>();
            
            foreach (var tpProduct in tpProducts)
            {
                var tpFPSegmentSequenceList = tpProduct.SegmentSequence ?? throw new ApplicationException("No SegmentSequence in FlightProduct for product " + productID);
                // Keeps only the product's segments whose Sequence appears in this FlightProduct's
                // SegmentSequence, in the product's FlightSegment order rather than the order of
                // the sequence list.
                var tpFlightServices = product.FlightSegment?
                                           .Where(fs => tpFPSegmentSequenceList.Contains(fs.Sequence))
                                           .ToArray() ?? throw new ApplicationException("No FlightSegment for product " + productID);
                // NOTE: PassengerFlight (within PricingItem) can specify at most 4 (tpProducts),
                // but there also can be more PassengerFlight in the PricingItem
                var quantity = service.PassengerQuantity ?? throw new ApplicationException("No PassengerQuantity");
                var fareBasisCode = tpProduct.FareBasisCode!;
                // In light reprice mode a missing FareBasisCode is allowed, and null then flows
                // into both the segment descriptors and the fare component.
                if (!lightRepriceResponseMode && fareBasisCode is null) throw new ApplicationException("No FareBasisCode");
                var segmentDescriptors = new List<FlightSegmentValuedDescriptor>();
                foreach (var tpFlightService in tpFlightServices)
                {
                    // A segment may carry the full Flight inline or only a reference; a reference
                    // is expanded through the offer, and a missing Flight throws.
                    var tpFlight =
                        tpFlightService.Flight as Flight ??
                        pqUnifiedOffer.ExpandFlightID(tpFlightService.Flight ??
                                                      throw new ApplicationException(
                                                          "Flight of type Flight expected in FlightSegment " +
                                                          tpFlightService.Id +
                                                          " for " + productID));
                    var flightSequence = tpFlightService.Sequence ?? throw new ApplicationException("No Sequence in FlightSegment in "+productID);
                    var flightSegmentDescriptor = tpFlight.ToFlightSegmentDescriptor(tpProduct, flightSequence, out var locatorCode);
                    // Baggage data is looked up by product, passenger type and segment sequence,
                    // so the same flight can get different conditions for different passenger
                    // types.
                    pqUnifiedOffer.GetSegmentBaggageConditionsAndDescriptions(productID, purchaseClassCode, flightSequence,
                     out var bagDescriptions,
                         out var baggageCondition);
                    // NOTE: ignoring tpFlightService.Booking
                    var flightSegment = new FlightSegmentValuedDescriptor(flightSegmentDescriptor,
                        flightSegmentDescriptor.SegmentNumber,
                        locatorCode,
                        fareBasisCode,
                        cabin: flightSegmentDescriptor.Cabin,
                        baggageCondition: baggageCondition,
                        bagDescriptions: bagDescriptions,
                        mealCodes: null, lastTicketingDate: null, lastTicketingNote: null, baggageUrl: null, statusCode: null
                        );
                    // Copies the descriptor's cabin only when the constructed segment still
                    // reports Unspecified.
                    if (flightSegment.Cabin == CabinClassEnum.Unspecified && flightSegmentDescriptor.Cabin != CabinClassEnum.Unspecified)
                        flightSegment.Cabin = flightSegmentDescriptor.Cabin; 
                    segmentDescriptors.Add(flightSegment);
                }

                // A FlightProduct whose sequence list matches no FlightSegment cannot form a fare
                // component, so it fails here before First() and Last() are used.
                if (segmentDescriptors.Count() < 1) throw new ApplicationException("Less than one segmen for Fare Component");
                var first = segmentDescriptors.First();
                var last = segmentDescriptors.Last();
                
                var departureAirport = first.DepartureCode ?? throw new ApplicationException("No DepartureCode");
                var arrivalAirport = last.ArrivalCode ?? throw new ApplicationException("No ArrivalCode");
                var departDateTime = first.DepartureDateTime;
                var carriers =
                    segmentDescriptors.Select(d => d.CarrierCode).OfType<string>().Distinct().ToArray();
                // The component spans the first departure to the last arrival, is always one-way,
                // and passes the first departure time for both date arguments; carriers are the
                // distinct non-null codes, e.g. segments by XX, YY, XX give [XX, YY].
                var valueInfo = new GdsFareComponent(supplier, carriers,
                    fareBasisCode, departureAirport, arrivalAirport,
                    GdsFareComponent.DirectionEnum.OneWay, departDateTime, departDateTime);
                fareComponents.Add(valueInfo);
                valuedDescriptors.AddRange(segmentDescriptors);
                segmentQuantities.Add(quantity);
            }

            // The quantity comes from the PassengerFlight, so the list holds one repeated value
            // and Single() throws only when it is empty, i.e. when there is no FlightProduct; Add
            // throws if two PassengerFlight entries share a PassengerTypeCode.
            retControl.Add(purchaseClassCode,
                (valuedDescriptors.ToArray(), fareComponents.ToArray(), segmentQuantities.Distinct().Single()));
        }

        return retControl;
    }
    
    /// <summary>
    /// Merges several products priced against the same offer: entries with the same passenger type
    /// code have their descriptors and fare components concatenated in product order, and their
    /// quantities must agree or Single() throws.
    /// </summary>
    public static Dictionary<string, (FlightSegmentValuedDescriptor[] Descriptors, GdsFareComponent[] FareComponents, int Quantity)>
        ToValuedDescriptorsAndFareComponents(ProductAir[] products, PQUnifiedOffer pqUnifiedOffer, bool lightRepriceResponseMode = false)
    {
        var passengerTypeKeyedDictonaries =
            products.Select(p => p.ToValuedDescriptorsAndFareComponents(pqUnifiedOffer, lightRepriceResponseMode)).ToArray();
        var passengerTypeKeyedDict = passengerTypeKeyedDictonaries
            .SelectMany(d => d).GroupBy(pair => pair.Key)
            .ToDictionary(group => group.Key,
                group => (Descriptors: group.SelectMany(g => g.Value.Descriptors).ToArray(),
                    group.SelectMany(g => g.Value.FareComponents).ToArray(),
                    group.Select(g => g.Value.Quantity).Distinct().Single()));
        foreach (var group in passengerTypeKeyedDict)
        {
            var descriptors = group.Value.Descriptors;
            int totalCount = descriptors.Length;

            // 1. Min/Max 계산
            int minSeg =
                descriptors.Min(d => d.SegmentNumber);
            int maxSeg = descriptors.Max(d => d.SegmentNumber);

            // 2. 고유 SegmentNumber
            var uniqueSegs = descriptors.Select(d => d.SegmentNumber).Distinct().ToArray();
            int uniqueCount = uniqueSegs.Length;

            // 3. 조건 검사
            bool isPerfectSet = (uniqueCount == totalCount)
                                && (minSeg == 1)
                                && (maxSeg == totalCount);

            // 4. 부족하면 보정
            if (!isPerfectSet)
            {
                // Renumbers by array position, meaning product order and then segment order, so
                // {1,3} becomes 1,2; a complete but unordered set is left unchanged.
                descriptors.ForEach((d, i) => d.SegmentNumber = i + 1);
            }
        }
        return passengerTypeKeyedDict;
    }

}
