/*
 * Turns Sabre air-price data into fare components and baggage descriptions. The two
 * GetFareComponents overloads run the same loop over two generated response types. Each one walks
 * FareCalculationBreakdown in order and gathers consecutive entries into one GdsFareComponent
 * until an entry whose Departure.GenericInd is "O" closes it. Each entry is matched to a flight
 * segment descriptor by departure and arrival airport to get dates and booking classes. Only the
 * first overload also calls SetBookingClasses when it closes a component that was opened earlier.
 * CollectBaggage filters baggage provisions by solution sequence and route, pairs each with
 * sub-code properties, and builds a BagDescription for each provision that yields a category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary>
    /// Groups breakdown entries into fare components. An entry without GenericInd "O" adds a leg
    /// and opens a component if none is open. An "O" entry closes the component, or becomes a
    /// one-entry component if none is open. Example: entries A (plain) then B ("O"). A opens a
    /// component from A's city to A's arrival city. B appends its leg, moves ToLocation and
    /// ToAirport to B's arrival, and the method returns one component with legs A and B.
    /// </summary>
    GdsFareComponent[] GetFareComponents(OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pi, List<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors, string validatingCarrier)
    {
        try
        {
            // Holds finished components in breakdown order; this becomes the result.
            List<GdsFareComponent> fareComponentList = new();
            // The open component. It is null between components, and a null value at an "O" entry
            // means that entry forms a component by itself.
            GdsFareComponent current = null;
            // Distinct carriers seen since the last close. The list is filled before the "O"
            // check, so a closing entry's carrier is included in the component it closes.
            List<string> carriers = new();
            List<FareLeg> legs = new();
            // Reset at each close, so it only holds a class seen in the current component. If
            // several of that component's segments belong to the validating carrier, the last one
            // wins.
            string validatingCarrierBookingClass = null;
            // Never cleared, so each component receives every booking class collected since the
            // first breakdown entry.
            List<string> allBookingClasses = new();

            foreach (var breakDown in pi.FareCalculationBreakdown)
            {
                string carrier = breakDown.Departure.AirlineCode;
                if (carrier != null && !carriers.Contains(carrier))
                    carriers.Add(carrier);
                if (breakDown.Departure.GenericInd == "O")
                {
                    // A closing entry that has a surface segment stores the open component as it
                    // stands and contributes nothing of its own. Its Carriers, Legs and
                    // destination are not refreshed from the lists.
                    if (!string.IsNullOrEmpty(breakDown.FareBasis.SurfaceSegment))
                    {
                        if (current != null)
                            fareComponentList.Add(current);
                        carriers.Clear();
                        legs.Clear();
                        current = null;
                        validatingCarrierBookingClass = null;
                        continue;
                    }

                    // Takes the first descriptor with the same airport pair, so a pair that
                    // repeats in the itinerary always maps to its first occurrence.
                    var s = flightSegmentValuedDescriptors.FirstOrDefault(x => x.DepartureCode == breakDown.Departure.AirportCode && x.ArrivalCode == breakDown.Departure.ArrivalAirportCode);
                    if (s == null)
                    {
                        _logger.Fatal("Could not find flightSegmentValuedDescriptors  {DepartureCode}{ArrivalCode}", breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                        // Any unmatched entry discards every component already built. Callers only
                        // ever see all components or none.
                        return Array.Empty<GdsFareComponent>();
                    }

                    if (!string.IsNullOrWhiteSpace(s.ReservationClassCode))
                    {
                        if (s.CarrierCode == validatingCarrier)
                            validatingCarrierBookingClass = s.ReservationClassCode;
                        allBookingClasses.Add(s.ReservationClassCode);
                    }

                    if (current != null)
                    {
                        // The closing leg is added before Carriers and Legs are copied, so the
                        // arrays include it. These copies are the only place Legs is set on a
                        // component that spans several entries.
                        legs.Add(new()
                        {
                            Carrier = breakDown.Departure.AirlineCode,
                            From = breakDown.Departure.CityCode,
                            To = breakDown.Departure.ArrivalCityCode
                        });
                        current.Carriers = carriers.ToArray();
                        current.Legs = legs.ToArray();
                        current.ToLocation = breakDown.Departure.ArrivalCityCode;
                        current.ToAirport = breakDown.Departure.ArrivalAirportCode;

                        // The primary class is the validating carrier's class if one was seen,
                        // otherwise the first class collected overall.
                        if (validatingCarrierBookingClass != null || allBookingClasses.Count > 0)
                            current.SetBookingClasses(validatingCarrierBookingClass ?? allBookingClasses[0], allBookingClasses.ToArray());
                    }
                    else
                    {
                        // A single-entry component is created with the lists as they stand. Its
                        // Legs property is not set here. The list is known to be non-empty,
                        // because a match was just found, so index 0 is safe to read.
                        current = new(breakDown.FareBasis.FilingCarrier, carriers.ToArray(), breakDown.FareBasis.Code, breakDown.Departure.CityCode, breakDown.Departure.ArrivalCityCode,
                            GdsFareComponent.DirectionEnum.Unknown, s.DepartureDate, flightSegmentValuedDescriptors[0].DepartureDate, null, validatingCarrierBookingClass, allBookingClasses.ToArray(), null, null, null, breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                    }

                    // Every path through an "O" entry ends by storing the component and clearing
                    // the per-component state for the next group.
                    fareComponentList.Add(current);
                    carriers.Clear();
                    legs.Clear();
                    current = null;
                    validatingCarrierBookingClass = null;
                    continue;
                }

                var t = flightSegmentValuedDescriptors.FirstOrDefault(x => x.DepartureCode == breakDown.Departure.AirportCode && x.ArrivalCode == breakDown.Departure.ArrivalAirportCode);
                if (t == null)
                {
                    _logger.Fatal("Could not find flightSegmentValuedDescriptors  {DepartureCode}{ArrivalCode}", breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                    return Array.Empty<GdsFareComponent>();
                }

                if (!string.IsNullOrWhiteSpace(t.ReservationClassCode))
                {
                    if (t.CarrierCode == validatingCarrier)
                        validatingCarrierBookingClass = t.ReservationClassCode;
                    allBookingClasses.Add(t.ReservationClassCode);
                }

                // The leg is always recorded. The component is created only on the first entry of
                // a group, so its origin comes from that first entry while later entries only add
                // legs and carriers.
                legs.Add(new FareLeg
                {
                    Carrier = breakDown.Departure.AirlineCode,
                    From = breakDown.Departure.CityCode,
                    To = breakDown.Departure.ArrivalCityCode
                });
                current ??= new GdsFareComponent(breakDown.FareBasis.FilingCarrier, carriers.ToArray(), breakDown.FareBasis.Code, breakDown.Departure.CityCode, breakDown.Departure.ArrivalCityCode,
                    GdsFareComponent.DirectionEnum.Unknown, t.DepartureDate, flightSegmentValuedDescriptors[0].DepartureDate, null, validatingCarrierBookingClass, allBookingClasses.ToArray(), null, null, null, breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
            }

            // A component still open when the loop ends has no closing "O" entry and is not
            // included.
            return fareComponentList.ToArray();
        }
        catch (Exception e)
        {
            // Any exception, such as a null Departure or FareBasis, is logged and produces an
            // empty result rather than a partial one.
            _logger.Fatal(e, nameof(GetFareComponents));
            return Array.Empty<GdsFareComponent>();
        }
    }

    /// <summary>
    /// Same grouping as the overload above, for the enhanced air-book response type. A component
    /// closed after being opened earlier keeps the booking classes it was constructed with, because
    /// SetBookingClasses is not called.
    /// </summary>
    GdsFareComponent[] GetFareComponents(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pi, List<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors, string validatingCarrier)
    {
        try
        {
            List<GdsFareComponent> fareComponentList = new();
            GdsFareComponent current = null;
            List<string> carriers = new();
            List<FareLeg> legs = new();
            string validatingCarrierBookingClass = null;
            List<string> allBookingClasses = new();

            foreach (var breakDown in pi.FareCalculationBreakdown)
            {
                string carrier = breakDown.Departure.AirlineCode;
                if (carrier != null && !carriers.Contains(carrier))
                    carriers.Add(carrier);
                if (breakDown.Departure.GenericInd == "O")
                {
                    if (!string.IsNullOrEmpty(breakDown.FareBasis.SurfaceSegment))
                    {
                        if (current != null)
                            fareComponentList.Add(current);
                        carriers.Clear();
                        legs.Clear();
                        current = null;
                        validatingCarrierBookingClass = null;
                        continue;
                    }

                    var s = flightSegmentValuedDescriptors.FirstOrDefault(x => x.DepartureCode == breakDown.Departure.AirportCode && x.ArrivalCode == breakDown.Departure.ArrivalAirportCode);
                    if (s == null)
                    {
                        _logger.Fatal("Could not find flightSegmentValuedDescriptors  {DepartureCode}{ArrivalCode}", breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                        return Array.Empty<GdsFareComponent>();
                    }

                    if (!string.IsNullOrWhiteSpace(s.ReservationClassCode))
                    {
                        if (s.CarrierCode == validatingCarrier)
                            validatingCarrierBookingClass = s.ReservationClassCode;
                        allBookingClasses.Add(s.ReservationClassCode);
                    }

                    if (current != null)
                    {
                        legs.Add(new FareLeg
                        {
                            Carrier = breakDown.Departure.AirlineCode,
                            From = breakDown.Departure.CityCode,
                            To = breakDown.Departure.ArrivalCityCode
                        });
                        current.Carriers = carriers.ToArray();
                        current.Legs = legs.ToArray();
                        current.ToLocation = breakDown.Departure.ArrivalCityCode;
                        // The booking classes are not updated here, unlike the other overload.
                        current.ToAirport = breakDown.Departure.ArrivalAirportCode;
                    }
                    else
                    {
                        current = new GdsFareComponent(breakDown.FareBasis.FilingCarrier, carriers.ToArray(), breakDown.FareBasis.Code, breakDown.Departure.CityCode, breakDown.Departure.ArrivalCityCode,
                            GdsFareComponent.DirectionEnum.Unknown, s.DepartureDate, flightSegmentValuedDescriptors[0].DepartureDate, null, validatingCarrierBookingClass, allBookingClasses.ToArray(), null, null, null, breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                    }

                    fareComponentList.Add(current);
                    carriers.Clear();
                    legs.Clear();
                    current = null;
                    validatingCarrierBookingClass = null;
                    continue;
                }

                var t = flightSegmentValuedDescriptors.FirstOrDefault(x => x.DepartureCode == breakDown.Departure.AirportCode && x.ArrivalCode == breakDown.Departure.ArrivalAirportCode);
                if (t == null)
                {
                    _logger.Fatal("Could not find flightSegmentValuedDescriptors  {DepartureCode}{ArrivalCode}", breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
                    return Array.Empty<GdsFareComponent>();
                }

                if (!string.IsNullOrWhiteSpace(t.ReservationClassCode))
                {
                    if (t.CarrierCode == validatingCarrier)
                        validatingCarrierBookingClass = t.ReservationClassCode;
                    allBookingClasses.Add(t.ReservationClassCode);
                }

                legs.Add(new FareLeg
                {
                    Carrier = breakDown.Departure.AirlineCode,
                    From = breakDown.Departure.CityCode,
                    To = breakDown.Departure.ArrivalCityCode
                });
                current ??= new GdsFareComponent(breakDown.FareBasis.FilingCarrier, carriers.ToArray(), breakDown.FareBasis.Code, breakDown.Departure.CityCode, breakDown.Departure.ArrivalCityCode,
                    GdsFareComponent.DirectionEnum.Unknown, t.DepartureDate, flightSegmentValuedDescriptors[0].DepartureDate, null, validatingCarrierBookingClass, allBookingClasses.ToArray(), null, null, null, breakDown.Departure.AirportCode, breakDown.Departure.ArrivalAirportCode);
            }

            return fareComponentList.ToArray();
        }
        catch (Exception e)
        {
            _logger.Fatal(e, nameof(GetFareComponents));
            return Array.Empty<GdsFareComponent>();
        }
    }

    /// <summary>
    /// Returns no bags when baggageInfo is null, even if pricing has provisions. The int.Parse
    /// calls below throw on non-numeric values, and there is no catch in this method.
    /// </summary>
    static BagDescription[] CollectBaggage(OTA_AirPriceRSPriceQuoteMiscInformationSubCodeProperties[] baggageInfo, OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pi, string solutionSequenceNmbr, string departureCode, string arrivalCode)
    {
        if (baggageInfo == null)
            return Array.Empty<BagDescription>();
        List<BagDescription> baggageList = new();
        if (pi.BaggageProvisions != null)
        {
            // Keeps only provisions for the requested solution sequence and the exact departure
            // and arrival airport codes.
            var baggageProvisions =
                pi.BaggageProvisions.Where(
                    bp => bp.SolutionSequenceNbr == solutionSequenceNmbr && bp.DepartureAirport.LocationCode == departureCode && bp.ArrivalAirport.LocationCode == arrivalCode)
                    .ToArray();
            foreach (var bp in baggageProvisions)
            {
                // The amount comes from Total. The currency comes from Equiv when it is present,
                // otherwise from Base.
                var totalCheckedBag = bp.PriceInformation?.Total == null ? null : new MoneyValue(bp.PriceInformation.Total, bp.PriceInformation.Equiv?.CurrencyCode ?? bp.PriceInformation.Base.CurrencyCode);
                // The matching sub-codes are the allowance codes plus the charges-others code when
                // it is set.
                var baggageSubCodes = bp.SubCodeInfo?.SubCodeForAllowance?.Select(sc => sc.Value).ToList() ?? new();
                if (!string.IsNullOrWhiteSpace(bp.SubCodeInfo?.SubCodeForChargesOthers))
                    baggageSubCodes.Add(bp.SubCodeInfo.SubCodeForChargesOthers);
                // Prefers a sub-code entry that carries size and weight data. If none has it, any
                // entry with the same sequence and a matching sub-code is used.
                var bi = baggageInfo.FirstOrDefault(w => w.SolutionSequenceNmbr == solutionSequenceNmbr && baggageSubCodes.Contains(w.SubCode) && w.SizeWeightInfo != null) ?? baggageInfo.FirstOrDefault(x => x.SolutionSequenceNmbr == solutionSequenceNmbr && baggageSubCodes.Contains(x.SubCode));
                var sizeWeightInfo = bi?.SizeWeightInfo;
                int maxWeightInKilos = 0;
                int maxWeightInPounds = 0;
                int maxSizeInCm = 0;
                int maxSizeInInches = 0;
                int minWeightInKilos = 0;
                int minWeightInPounds = 0;

                int numberOfBags = 1;

                // An indicator of "X" marks the provision as charged in total.
                bool totalCharge = bp.NoChargeNotAvailableIndicator == "X";
                string category = null;

                if (sizeWeightInfo != null)
                {
                    // Each measure is read from the primary field when its unit matches, otherwise
                    // from the alternate field, otherwise 0. Example: MaximumWeight "50" in L with
                    // alternate "23" in K gives 23 kilos and 50 pounds.
                    maxWeightInKilos = (sizeWeightInfo?.MaximumWeight?.Units) == "K" ? int.Parse(sizeWeightInfo.MaximumWeight.Value) : (sizeWeightInfo?.MaximumWeightInAlternate?.Units) == "K" ? int.Parse(sizeWeightInfo.MaximumWeightInAlternate.Value) : 0;
                    maxWeightInPounds = (sizeWeightInfo?.MaximumWeight?.Units) == "L" ? int.Parse(sizeWeightInfo.MaximumWeight.Value) : (sizeWeightInfo?.MaximumWeightInAlternate?.Units) == "L" ? int.Parse(sizeWeightInfo.MaximumWeightInAlternate.Value) : 0;
                    minWeightInKilos = (sizeWeightInfo?.MinimumWeight?.Units) == "K" ? int.Parse(sizeWeightInfo.MinimumWeight.Value) : (sizeWeightInfo?.MinimumWeightInAlternate?.Units) == "K" ? int.Parse(sizeWeightInfo.MinimumWeightInAlternate.Value) : 0;
                    minWeightInPounds = (sizeWeightInfo?.MinimumWeight?.Units) == "L" ? int.Parse(sizeWeightInfo.MinimumWeight.Value) : (sizeWeightInfo?.MinimumWeightInAlternate?.Units) == "L" ? int.Parse(sizeWeightInfo.MinimumWeightInAlternate.Value) : 0;
                    maxSizeInCm = (sizeWeightInfo?.MaximumSize?.Units) == "C" ? int.Parse(sizeWeightInfo.MaximumSize.Value) : (sizeWeightInfo?.MaximumSizeInAlternate?.Units) == "C" ? int.Parse(sizeWeightInfo.MaximumSizeInAlternate.Value) : 0;
                    maxSizeInInches = (sizeWeightInfo?.MaximumSize?.Units) == "I" ? int.Parse(sizeWeightInfo.MaximumSize.Value) : (sizeWeightInfo?.MaximumSizeInAlternate?.Units) == "I" ? int.Parse(sizeWeightInfo.MaximumSizeInAlternate.Value) : 0;
                    // If NumPiecesBDI is present but not numeric, TryParse sets the count to 0.
                    if (bp.NumPiecesBDI != null)
                        int.TryParse(bp.NumPiecesBDI, out numberOfBags);
                    else
                    {
                        // Counts the occurrences inclusively. Example: first "1" and last "2" give
                        // 2 bags. If both fail to parse, the result is 0 - 0 + 1 = 1.
                        int.TryParse(bp.FirstOccurrence, out int start);
                        int.TryParse(bp.LastOccurrence, out int end);
                        numberOfBags = end - start + 1;
                    }

                    // bi cannot be null here, because sizeWeightInfo was read from it.
                    category = bi.CommercialNameofBaggageItemType;
                }
                else if (bp.WeightLimit != null)
                {
                    // Units other than K or L leave both weights at 0.
                    switch (bp.WeightLimit.Units)
                    {
                        case "K":
                            maxWeightInKilos = int.Parse(bp.WeightLimit.Value);
                            break;

                        case "L":
                            maxWeightInPounds = int.Parse(bp.WeightLimit.Value);
                            break;
                    }

                    category = bi?.CommercialNameofBaggageItemType;
                }
                else if (bp.NumPiecesBDI != null)
                {
                    numberOfBags = int.Parse(bp.NumPiecesBDI);
                    category = bi?.CommercialNameofBaggageItemType;
                }

                BagDescriptionTypeEnum? type = null;
                // Only provision type "B" is tagged as Baggage. Other types pass a null type.
                if (bp.ProvisionType == "B")
                {
                    type = BagDescriptionTypeEnum.Baggage;
                }

                // A provision with no category is skipped. This covers provisions that had no
                // matching sub-code entry, and provisions that fell into none of the three
                // branches.
                if (category != null)
                    baggageList.Add(new(numberOfBags, totalCheckedBag, maxWeightInKilos, maxWeightInPounds, maxSizeInCm, maxSizeInInches, category, totalCharge, minWeightInKilos, minWeightInPounds, type));
            }
        }

        return baggageList.ToArray();
    }
}
