/*
 * Builds one shopping-result segment for an offer from a flight segment, its fare components, its
 * price class and its baggage allowances. The fare components are filtered to this segment and
 * must agree on one Brd and one cabin code. The brand comes from the price class list when one is
 * supplied. Baggage allowances that reference the flight are resolved, grouped by passenger type
 * and collapsed to at most one carry-on and one checked allowance each. Any inconsistency in the
 * response raises ApplicationException, so the caller gets either a filled segment or an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        private NdcAirShoppingResult.Offer.Segment BuildShoppingSegment(IListOfFlightSegmentType iSeg,
            AirShoppingRSOffersGroupAirlineOffersOffer rsOffer,
            AirShoppingRSOffersGroupAirlineOffersOfferFlightsOverviewFlightRef flightRef,
            IEnumerable<(string SegmentRef, OfferItemType1 OfferItem, IFareComponentType FareComponent, string Brd, string CabinTypeCode)> segmentFlattenFCs,
            IPriceClassTypeT[] iPriceClassList)
        {
            string segmentKey = iSeg.SegmentKey;
            // The query is deferred, so every later enumeration of segmentFCs, brds or
            // cabinTypeCodes runs this filter again.
            var segmentFCs = segmentFlattenFCs.Where(fc => fc.SegmentRef == segmentKey);
            var brds = segmentFCs.Select(fc => fc.Brd);
            var cabinTypeCodes = segmentFCs.Select(fc => fc.CabinTypeCode);
            // A count other than one also rejects a segment with no matching fare components
            // (count 0), so First below always has an element.
            if (brds.Distinct().Count() != 1)
                throw new ApplicationException("Offer " + rsOffer.OfferID + " has more than one different BRD");
            if (cabinTypeCodes.Distinct().Count() != 1)
                throw new ApplicationException("Offer " + rsOffer.OfferID + " has more than one different CabinTypeCode");
            string brd = brds.First();
            string cabinTypeCode = cabinTypeCodes.First();
            // Fare bases are converted per passenger and then ordered by GetFareBasisOrderKey.
            var paxFareBasises = segmentFCs.Select(ToPaxFareBasis).Select(ToPtcFareBasis).OrderBy(GetFareBasisOrderKey);

            string priceClassRefs = flightRef.PriceClassRef;
            // A null price class list means the offer is unbranded and BrandCode and BrandName
            // stay null. When a list is present, the flight must reference an existing entry.
            if (priceClassRefs == null && iPriceClassList != null)
                throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview references flight without PriceClassRef");
            IPriceClassTypeT priceClass = iPriceClassList?.FirstOrDefault(f => f.PriceClassID == priceClassRefs);
            if (priceClass == null && iPriceClassList != null)
                throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview flight that references " +
                    $"non-existent PriceClassList element with PriceClassID {priceClassRefs}");

            string flightRefValue = flightRef.Value;
            var baggageAllowances = rsOffer.BaggageAllowance;
            if (baggageAllowances == null)
                throw new ApplicationException("Offer " + rsOffer.OfferID + " has no BaggageAllowance element");
            var baggageRefs = baggageAllowances.Select(ToBaggageAllowanceRefs).ToArray();
            // Only allowances whose FlightRefs contain this flight's reference value are kept.
            baggageRefs = baggageRefs.Where(ba => ba.FlightRefs.Contains(flightRefValue)).ToArray();
            var resolvedBaggageRefs = baggageRefs.Select(ResolveBaggageAllowanceRefs).ToArray();
            // An unresolved reference fails with an exception that carries no message.
            if (resolvedBaggageRefs.Any(IsUnresolvedBaggageAllowance))
                throw new ApplicationException();
            (string Ptc, IBaggageAllowance CarryOn, IBaggageAllowance Checked)[] ptcAllowances =
                resolvedBaggageRefs.Select(ToPtcBaggageAllowance).ToArray();
            var ptcAllowanceGroups = ptcAllowances.GroupBy(pa => pa.Ptc).ToArray();

            // Several carry-on allowances for one passenger type are tolerated, but carry-on is
            // then dropped for every type. For example, two ADT carry-ons and one CHD carry-on
            // give null carry-on for both.
            bool moreThanOneCarryOn = false;
            if (ptcAllowanceGroups.Any(g => g.Count(b => b.CarryOn != null) > 1))
            {
                Log.Debug("For on of PTC more than one CarryOn baggage allowances found");
                moreThanOneCarryOn = true;
            }
            // Duplicate checked allowances for a passenger type are treated as a hard error.
            if (ptcAllowanceGroups.Any(g => g.Count(b => b.Checked != null) > 1))
                throw new ApplicationException("For on of PTC more than one Checked baggage allowances found");

            // The checks above leave each group at most one checked allowance and, when the flag
            // is unset, at most one carry-on, so SingleOrDefault cannot throw here.
            var ptcBaggage = ptcAllowanceGroups.Select(g => (Ptc: g.Key,
                CarryOn: !moreThanOneCarryOn ? g.Where(b => b.CarryOn != null).Select(b => b.CarryOn).SingleOrDefault() : null,
                Checked: g.Where(b => b.Checked != null).Select(b => b.Checked).SingleOrDefault())).ToArray();
            var baggageDescriptions = ptcBaggage.Select(ToBaggageDescription).ToArray();

            var segment = new NdcAirShoppingResult.Offer.Segment()
            {
                DepartureCode = iSeg.Departure.AirportCode.Value,
                DepartureDate = iSeg.Departure.Date.Date,
                DepartureTime = iSeg.Departure.Time,
                ArrivalCode = iSeg.Arrival.AirportCode.Value,
                ArrivalDate = iSeg.Arrival.Date.Date,
                ArrivalTime = iSeg.Arrival.Time,
                Carrier = ((ICarrierFlightType)iSeg.MarketingCarrier).AirlineID.Value,
                FlightNumber = ((ICarrierFlightType)iSeg.MarketingCarrier).FlightNumber.Value,
                AircraftCode = ((IAircraftCoreType)iSeg.Equipment).AircraftCode.Value,
                BoardingClass = brd,
                CabinType = cabinTypeCode
            };
            segment.BrandCode = priceClass?.Code;
            segment.BrandName = priceClass?.Name;
            segment.FareBasises = paxFareBasises.Select(ToFareBasis).ToArray();
            segment.BaggageAllowancesAll = baggageDescriptions.Select(ToBaggageAll).ToArray();
            // Checked allowances are ordered by GetBaggageCheckedOrderKey, largest key first.
            segment.BaggageAllowancesChecked = baggageDescriptions.Select(ToBaggageChecked)
                .OrderByDescending(GetBaggageCheckedOrderKey).ToArray();
            // Keeps the NDC segment key so the result can be matched back to the response segment.
            segment.ShoppingSegmentRef = segmentKey;
            return segment;
        }
    }

}
