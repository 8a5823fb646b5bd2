/*
 * Turns one reshop offer from an NDC OrderReshop response into the session's shopping Offer model.
 * The total price is scaled using the currency metadata. The FlightsOverview refs are resolved
 * against DataLists.Flight, sorted by flight key, and expanded into segments. Each segment's cabin
 * and booking class are then filled in from the fare components, and passenger types are grouped
 * from PTC_Priced. The method reads the instance state iCurrencyMetadatas and DataLists, so both
 * must be filled for the current response before it is called. Any structural inconsistency ends
 * the conversion with an ApplicationException instead of a partial offer.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    #region using
    using System;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using BelbeRix;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.Travel.DataFabric.Ndc;
    using SoapWebServices.Telvonia.Ndc;
    using DataFabric = BrivoLio;
    #endregion using

    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        /// <summary>
        /// Create NewOffer from ReshopOffer
        /// </summary>
        /// <param name="rsOffer">The ReshopOffer</param>
        /// <exception cref="ApplicationException">On errors conditions</exception>
        /// <returns>The new NdcAirShoppingResult.Offer</returns>  
        protected virtual NdcAirShoppingResult.Offer NewOffer(OrderReshopRSResponseReshopOffersReshopOffer rsOffer)
        {
            // ---------------------------------------------------------------------
            // Evaluate Offer match level, application, 
            // ---------------------------------------------------------------------
            var match = rsOffer.Match?.MatchResult?.Value;
            // Both values are optional; an offer without a Match element yields nulls here and in
            // the resulting offer.
            var application = rsOffer.Match?.Application;

            // ---------------------------------------------------------------------
            // Price of rsOffer
            // ---------------------------------------------------------------------
            var totalPrice = rsOffer.TotalPrice.Item is DetailCurrencyPrice14 detailCurrencyPrice
                ? detailCurrencyPrice.Item as CurrencyAmountOptType14
                : null;
            // The code is null when TotalPrice.Item is not a DetailCurrencyPrice14 or its inner
            // Item is not a CurrencyAmountOptType14, and the metadata lookup below then searches
            // for a null key.
            var totalPriceCode = totalPrice?.Code;

            // ---------------------------------------------------------------------
            // Look up Decimals for the TotalPrice currency in CurrencyMetadatas
            // ---------------------------------------------------------------------
            var totalDecimals = iCurrencyMetadatas.FirstOrDefault(c => c.MetadataKey == totalPriceCode)?.Decimals;
            // The first metadata entry whose key equals the currency code supplies the decimal
            // count; an unknown currency stops the conversion here, before any flight data is
            // examined.
            if (totalDecimals == null) throw new ApplicationException($"No CurrencyMetadatas element found for Offer {rsOffer.OfferID} TotalPrice code {totalPriceCode}");
            // The amount is passed in its string form together with the decimal count and currency
            // code.
            var price = TelvoniaSession.ScaleMoney(totalPrice.Value.ToString(), totalDecimals, totalPriceCode);

            // ---------------------------------------------------------------------
            // Validate FlightsOverview
            // ---------------------------------------------------------------------
            var shoppingFlightRefs = rsOffer.FlightsOverview;
            if (shoppingFlightRefs == null) throw new ApplicationException($"Offer {rsOffer.OfferID} has no FlightsOverview element");
            // Both null checks run before the lookup below, so every ref used as a key is
            // non-null.
            if (shoppingFlightRefs.FlightRef.Select(fr => fr.Value).Any(r => r == null)) throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) with null value");
            if (shoppingFlightRefs.FlightRef.Select(fr => fr.PriceClassRef).Any(r => r == null)) throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) with null PriceClassRef");
            // Each ref collects every DataLists.Flight entry sharing its FlightKey; such a group
            // holds both the flight entry of type ListOfFlightType14 and its segment entries of
            // type ListOfFlightSegmentType14.
            var offerFlights = shoppingFlightRefs.FlightRef.Select(fly => new
            {
                flightRef = fly,
                flightGroup = DataLists.Flight.Where
                      (f => f.FlightKey == fly.Value)
                      .ToArray(),
            }).ToArray();
            if (offerFlights.Any(o => o.flightGroup.Count() == 0)) throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) without corresponding FlightKey in FlightList element(s)");
            // Single requires exactly one ListOfFlightType14 per group, so a group with none or
            // with two throws InvalidOperationException rather than ApplicationException.
            var offerFlightsOrdered = offerFlights.OrderBy(o => o.flightGroup.OfType<ListOfFlightType14>().Select(l => l.Key).Single()).ToArray();
            var offerFlightsOrderedFlightKeys = offerFlightsOrdered.Select(o => o.flightGroup.OfType<ListOfFlightType14>().Select(l => l.Key).Single()).ToArray();
            // For example, keys F2 and F1 become "F1, F2" after sorting; this string is stored as
            // the offer's _OnOff.
            var offerFlightsOrderedFlightKeysAsOneString = string.Join(", ", offerFlightsOrderedFlightKeys);
            var offerFlightsOrderedSegmentReferences = offerFlightsOrdered.Select(o => o.flightGroup.OfType<ListOfFlightType14>().Select(l => l.SegmentReferences).Single()).ToArray();
            if (offerFlightsOrderedSegmentReferences.Any(r => r == null)) throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview references FlightList element(s) with null-valued SegmentReferences");
            var offerFlightsOrderedSegmentRefs = offerFlightsOrdered.Select(o => o.flightGroup.OfType<ListOfFlightType14>().Select(l => l.SegmentReferences).Single().Value.Split(' ')).ToArray();
            if (offerFlightsOrderedSegmentRefs.Any(r => r.Length == 0)) throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview references FlightList element(s) with empty space-separated SegmentReferences");
            // Only the segment entries of each group are kept, still in flight-key order, and they
            // drive segment creation below.
            var offerFlightsOrderedFlightGroup = offerFlightsOrdered.Select(o => o.flightGroup.OfType<ListOfFlightSegmentType14>().ToArray()).ToArray();

            // ---------------------------------------------------------------------
            // Validate FareComponents
            // ---------------------------------------------------------------------
            var fareComponentsReshopOffers = rsOffer.AddOfferItem.SelectMany(ot => ot.FareDetail.FareComponent);
            // Fare components from all AddOfferItem entries are pooled, so one segment can be
            // referenced by components of different offer items.
            var segmentRefsCabinTypeRBD = fareComponentsReshopOffers.Select(fc => new
            {
                segmentRefs = fc.SegmentRefs?.Value.Split(' '),
                cabinTypes = fc.CabinTypeAssociations.Select(cta => cta.CabinType.Cabin)?.ToArray(),
                rBDs = (fc as FareComponentType14)?.RBDs?.Select(rbd => rbd.Value)?.ToArray(),
                rBDsCodes = (fc as FareComponentType)?.RBDCode.Select(rbd => rbd.Value)?.ToArray()
            }).ToArray();
            // RBDs are read from the FareComponentType14 shape and RBDCode from the
            // FareComponentType shape, whichever is present. For example, SegmentRefs "S1 S2" with
            // two cabin associations and two RBDs passes, while three RBDs throws.
            if (segmentRefsCabinTypeRBD.Any(s => s.segmentRefs.Length != s.cabinTypes.Length
                                                 || s.cabinTypes.Length != (s.rBDs == null ? s.rBDsCodes.Length : s.rBDs.Length)
                                                 || (s.rBDs == null ? s.rBDsCodes.Length : s.rBDs.Length) != s.segmentRefs.Length)) throw new ApplicationException($"Offer {rsOffer.OfferID} OfferItem(s) have FareComponent(s) with non-equal number of space-separated SegmentRefs, CabinType(s) and RBD(s)");
            // The index ties each segment ref to the cabin type and RBD at the same position of
            // its fare component.
            var segmentFlattenFCs = segmentRefsCabinTypeRBD.SelectMany(x => x.segmentRefs.Select((segmentRef, idx) => new { fc = x, segmentRef, segmentRefIndex = idx })); // flattening segmentRefs with their index inside the fare component

            // ---------------------------------------------------------------------
            // Loop all FlightSegments in offer flight groups, create segments with defaults
            // ---------------------------------------------------------------------
            var offerSegments = offerFlightsOrderedFlightGroup
                .Select(FlightGroup =>
                    FlightGroup.Select(FlightSegment =>
                        new NdcAirShoppingResult.Offer.Segment
                        {
                            MarketingCarrier = FlightSegment.MarketingCarrierInfo.CarrierDesigCode,
                            MarketingFlightNumber = FlightSegment.MarketingCarrierInfo.OperatingCarrierFlightNumberText,
                            OperatingCarrier = FlightSegment.OperatingCarrierInfo?.CarrierDesigCode,
                            OperatingFlightNumber = FlightSegment.OperatingCarrierInfo?.OperatingCarrierFlightNumberText,
                            DepartureAirportCode = FlightSegment.Departure.AirportCode.Value,
                            DepartureTime = TGHelper.DateTimeParse(FlightSegment.Departure.Date + "T" + FlightSegment.Departure.Time),
                            DepartureTerminal = FlightSegment.Departure.Terminal?.Name,
                            ArrivalAirportCode = FlightSegment.Arrival.AirportCode.Value,
                            ArrivalTime = TGHelper.DateTimeParse(FlightSegment.Arrival.Date + "T" + FlightSegment.Arrival.Time),
                            ArrivalTerminal = FlightSegment.Arrival?.Terminal?.Name,
                            CabinType = '?',
                            ClassOfService = '?'
                        }).ToArray())
                .ToArray();

            // ---------------------------------------------------------------------
            // Set Offer Segments CabinType/ClassOfService from the fare components
            // ---------------------------------------------------------------------
            foreach (var segmentFlattenFC in segmentFlattenFCs)
            {
                // The segment key must match exactly one segment entry across all groups of the
                // offer; zero or several matches throw InvalidOperationException.
                var flight = offerFlightsOrderedFlightGroup.SelectMany(fg => fg.Where(s => s.SegmentKey == segmentFlattenFC.segmentRef)).Single(); // Single!
                // The offer segment is found by its departure and arrival airport pair, so two
                // segments with the same pair, such as a repeated route, make Single throw.
                var offerSegment = offerSegments.SelectMany(s => s).Where(s => s.DepartureAirportCode == flight.Departure.AirportCode.Value
                    && s.ArrivalAirportCode == flight.Arrival.AirportCode.Value).Single(); // Single!
                // Only the first character of the cabin code and of the RBD is kept. A segment
                // named by several fare components takes the values of the last one, and a segment
                // named by none keeps the '?' default.
                offerSegment.CabinType = segmentFlattenFC.fc.cabinTypes[segmentFlattenFC.segmentRefIndex][0];
                offerSegment.ClassOfService = segmentFlattenFC.fc.rBDs != null ? segmentFlattenFC.fc.rBDs[segmentFlattenFC.segmentRefIndex][0] : segmentFlattenFC.fc.rBDsCodes[segmentFlattenFC.segmentRefIndex][0];
            }

            // ---------------------------------------------------------------------
            // Parameters
            // ---------------------------------------------------------------------
            var parameters = rsOffer.Parameters;
            if (parameters == null) throw new ApplicationException($"Offer {rsOffer.OfferID} has no Parameters element");
            var PTC_Priced = parameters.PTC_Priced;
            if (PTC_Priced == null) throw new ApplicationException($"Offer {rsOffer.OfferID} Parameters element has no PTC_Priced element");

            // Entries are grouped by PTC code and their quantities summed. For example, ADT with
            // quantity 1 and ADT with quantity 2 give one ADT with Count 3. The fare basis codes
            // of all breakdowns in the group are joined with FareBasisSeparator, and the query
            // runs when ToArray is called in the offer initializer.
            var pricedPaxTypes = PTC_Priced.Select(pp => pp.PTC_Quantity).GroupBy(ptc => ptc.PTC.Value).Select(grp => new NdcAirShoppingResult.Offer.PricedPaxType
            {
                PaxType = grp.Key,
                Count = grp.Sum(x => x.Quantity),
                FareBasis = grp.Select(ptc => ptc.PTC_FareBreakdown.Select(ffa => ffa.FareBasis.Code)).SelectMany(x => x).Combine(FareBasisSeparator)
            });

            // ---------------------------------------------------------------------
            // NewOffer
            // ---------------------------------------------------------------------
            var offer = new NdcAirShoppingResult.Offer
            {
                OfferID = rsOffer.OfferID,
                Owner = rsOffer.Owner,
                MatchResult = match,
                Application = application,
                PricedPaxTypes = pricedPaxTypes.ToArray(),
                TotalPrice = price,
                Segments = offerSegments.SelectMany(sArray => sArray).ToArray(),
                FlightGroup = offerSegments.SelectMany(s => s).Select(s => s.MarketingCarrier + s.MarketingFlightNumber).Combine("-"),
                _OnOff = offerFlightsOrderedFlightKeysAsOneString,
                OfferItems = rsOffer.AddOfferItem.Select(NewOfferItem).ToArray(),
                ShoppingFlightRefs = shoppingFlightRefs.FlightRef.Select(fr => fr.Value).ToArray()
            };
            // Segments are flattened in flight-key order. FlightGroup joins carrier and flight
            // number per segment with "-", so carriers AA and BB with numbers 1 and 2 give
            // "AA1-BB2". ShoppingFlightRefs keeps the refs in their original unsorted order, and
            // each AddOfferItem is converted by NewOfferItem.
            return offer;
        }
    }
}
