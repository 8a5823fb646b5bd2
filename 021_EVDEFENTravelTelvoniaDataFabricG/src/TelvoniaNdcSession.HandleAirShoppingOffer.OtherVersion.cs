/*
 * Turns one airline offer from an NDC AirShopping response into the program's shopping-result
 * offer. It resolves the offer's space-separated references against lists held on the session:
 * currency metadata, passengers, flight segments, price classes, baggage allowances and fares.
 * Fare components are first flattened into one row per segment. Offer items are then priced, and
 * each flight already placed in the answer is expanded into its segments, each carrying booking
 * class, cabin, brand, fare bases and baggage for each passenger type. Those session lists and
 * answer.Flight are only read here, so they must be filled before the call, and inconsistent
 * references stop the conversion with an exception.
 */
using System;
using System.Linq;
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using WebApi.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
{
    /// <summary>
    /// Builds the result offer for rsOffer under offerCode, taking the flights and segment
    /// references from answer.Flight. It returns the offer without adding it to answer.
    /// </summary>
    protected override NdcAirShoppingResult.Offer HandleAirShoppingRSOffer(
        string offerCode,
        AirShoppingRSOffersGroupAirlineOffersOffer rsOffer,
        NdcAirShoppingRQ rq,
        NdcAirShoppingResult answer)
    {
        // The offer-level currency comes from the first offer item's total price detail, and its
        // Item is cast directly, not tested with as.
        string totalPriceCode = ((IDetailCurrencyPriceType)rsOffer.OfferItem[0].TotalPriceDetail.TotalAmount.Item).Total.Code;
        // Decimals stay null when no currency metadata entry has this code as its key.
        string totalDecimals = iCurrencyMetadatas.FirstOrDefault(cm => cm.MetadataKey == totalPriceCode)?.Decimals;

        // The segment refs, RBD and cabin codes of a fare component are space-separated lists
        // matched by position. For example, "S1 S2", "Y M" and "5 5" yield the rows (S1, Y, 5) and
        // (S2, M, 5). The query is lazy and runs again on each later use.
        var segmentFlattenFCs = rsOffer.OfferItem
            .SelectMany(ofi => ofi.FareDetail
                .SelectMany(fd => fd.FareComponent)
                .Select(fc => (ofi, fc,
                    segmentRefs: fc.SegmentRefs.Value.Split(' '),
                    brdCodes: fc.FareBasis.RBD.Split(' '),
                    cabinTypeCodes: fc.FareBasis.CabinType.CabinTypeCode.Value.Split(' '))))
            .SelectMany(fcX => fcX.segmentRefs.Select((seg, i) => (fcX, seg, i)))
            .Select(x => (segmentKey: x.seg, x.fcX.ofi, x.fcX.fc, brd: x.fcX.brdCodes[x.i], cbt: x.fcX.cabinTypeCodes[x.i]));

        string[] shoppingFlightRefs = answer.Flight.Select(fl => fl.Flight.flightRef.Value).ToArray();

        NdcOfferItem[] ofiList = rsOffer.OfferItem
            .Select(ofi =>
            {
                // PaxRefs comes from the item's only FareDetail, so an item with no FareDetail or
                // with several of them throws here.
                var ofiResult = new NdcOfferItem
                {
                    OfferItemID = ofi.OfferItemID,
                    Mandatory = ofi.MandatoryInd,
                    PaxRefs = ofi.FareDetail.Single().PassengerRefs.Value.Split(' ')
                };
                var ofiTotal = (ofi.TotalPriceDetail?.TotalAmount.Item as IDetailCurrencyPriceType)?.Total;
                string ofiTotalCode = ofiTotal?.Code;
                string ofiTotalDecimals = iCurrencyMetadatas.FirstOrDefault(cm => cm.MetadataKey == ofiTotalCode)?.Decimals;
                // The check reads the offer-level decimals, so a missing currency entry stops the
                // conversion before any item total is scaled.
                if (totalDecimals == null)
                {
                    throw new Exception();
                }
                // The item total is scaled with its own currency code and decimals, which can
                // differ from the offer-level ones.
                ofiResult.Total = ScaleMoney(ofiTotal.Value.ToString(), ofiTotalDecimals, ofiTotalCode);
                // Every passenger an item references must share one PTC. Single throws when they
                // have several PTCs or when none of them is found.
                ofiResult.PaxType = iPassengerList.Where(p => ofiResult.PaxRefs.Contains(p.PassengerID))?.Select(p => p.PTC).Distinct().Single();
                // The count is taken from the references themselves, so a passenger ID listed
                // twice counts twice.
                ofiResult.PaxCount = ofiResult.PaxRefs.Count();
                return ofiResult;
            })
            .ToArray();

        // Reads only the first baggage detail of an allowance. A piece allowance gives its count
        // as text, and a weight allowance gives its value joined to its unit code, for example 23
        // and "KG" give "23KG". Any other case, or a null anywhere along the path, gives null.
        static string FreeAllowanceOf(IBaggageAllowance baggageAllowance)
        {
            switch (baggageAllowance?.BaggageDetails?.FirstOrDefault()?.FreeAllowance?.Item)
            {
                case IAllowanceTypePiece freeAllowancePiece:
                    return freeAllowancePiece.Value.ToString();
                case IAllowanceTypeWeight freeAllowanceWeight:
                    return freeAllowanceWeight.Value + freeAllowanceWeight.UnitOfMeasurement?.UOMCode?.Value;
                default:
                    return null;
            }
        }

        // Each flight's segment references are resolved against the session's segment list by
        // SegmentKey. The output holds one segment per reference, in flight order, flattened
        // across all flights.
        NdcAirShoppingResult.Offer.Segment[] segments = answer.Flight
            .Select(sa => (sa.Flight, iFlightSegmentList: sa.splittedSegRefs.Select(rf => iFlightSegmentList.FirstOrDefault(seg => seg.SegmentKey == rf)).ToArray()))
            .SelectMany(ss => ss.iFlightSegmentList.Select(iSeg =>
            {
                string segmentKey = iSeg.SegmentKey;
                // The rows come from every offer item, so the fare components of all passenger
                // types for this segment are compared together.
                var segmentFCs = segmentFlattenFCs.Where(s => s.segmentKey == segmentKey);
                var brdCodes = segmentFCs.Select(s => s.brd);
                var cabinTypeCodes = segmentFCs.Select(s => s.cbt);

                // This also throws when no fare component references the segment, because the
                // distinct count is then zero.
                if (brdCodes.Distinct().Count() != 1)
                {
                    throw new ApplicationException("Offer " + rsOffer.OfferID + " has more than one different BRD");
                }
                if (cabinTypeCodes.Distinct().Count() != 1)
                {
                    throw new ApplicationException("Offer " + rsOffer.OfferID + " has more than one different CabinTypeCode");
                }

                string brdCode = brdCodes.First();
                string cabinTypeCode = cabinTypeCodes.First();

                // Each fare-component row yields a fare basis whose passenger type is taken from
                // the first passenger of the item's FareDetail. The results are ordered by that
                // type.
                var fareBasises = segmentFCs
                    .Select(s => (passengerRef: s.ofi.FareDetail.Single().PassengerRefs.Value.Split(' ')[0], s.fc.FareBasis.FareBasisCode.Code, s.fc.FareBasis.FareBasisCode.refs, TicketDesig: s.fc.TicketDesig?.Value))
                    .Select(fb => (PaxType: iPassengerList.FirstOrDefault(p => p.PassengerID == fb.passengerRef)?.PTC, fb.Code, fb.refs, fb.TicketDesig))
                    .OrderBy(fb => fb.PaxType);

                // A PriceClassRef is required only when the response has a price class list.
                // Without one, the brand code and brand name stay null.
                string priceClassRefs = ss.Flight.flightRef.PriceClassRef;
                if (priceClassRefs == null && iPriceClassList != null)
                {
                    throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview references flight without PriceClassRef");
                }

                IPriceClassTypeT priceClass = iPriceClassList?.FirstOrDefault(pc => pc.PriceClassID == priceClassRefs);
                if (priceClass == null && iPriceClassList != null)
                {
                    throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview flight that references non-existent PriceClassList element with PriceClassID {priceClassRefs}");
                }

                string flightRef = ss.Flight.flightRef.Value;

                var offerBaggageAllowances = rsOffer.BaggageAllowance;
                if (offerBaggageAllowances == null)
                {
                    throw new ApplicationException("Offer " + rsOffer.OfferID + " has no BaggageAllowance element");
                }

                var baggageRefs = offerBaggageAllowances
                    .Select(ba => (PassengerRefs: ba.PassengerRefs.Value.Split(' '), FlightRefs: ba.FlightRefs.Value.Split(' '), BaggageAllowanceRef: ba.BaggageAllowanceRef.Value))
                    .ToArray();
                // Only allowances whose FlightRefs list this flight are kept, so other flights'
                // baggage is ignored.
                baggageRefs = baggageRefs.Where(ba => ba.FlightRefs.Contains(flightRef)).ToArray();

                var paxBaggageRefs = baggageRefs
                    .Select(ba => (ba.PassengerRefs, PTCs: ba.PassengerRefs.Select(pr => iPassengerList.FirstOrDefault(p => p.PassengerID == pr).PTC).ToArray(), ba.BaggageAllowanceRef))
                    .ToArray();
                // Each allowance reference must apply to passengers of a single PTC. Otherwise it
                // could not be grouped by passenger type below.
                if (paxBaggageRefs.Any(ba => ba.PTCs.Distinct().Count() != 1))
                {
                    throw new ApplicationException();
                }

                // Each allowance reference is looked up twice, once for the carry-on category and
                // once for the checked one. SingleOrDefault throws if either category matches more
                // than one entry.
                var ptcBaggages = paxBaggageRefs
                    .Select(ba => (
                        PTC: ba.PTCs.Distinct().Single(),
                        CarryOn: iBaggageAllowanceList.SingleOrDefault(a => a.BaggageAllowanceID == ba.BaggageAllowanceRef && a.BaggageCategory == BaggageCategoryListType.CarryOn),
                        Checked: iBaggageAllowanceList.SingleOrDefault(a => a.BaggageAllowanceID == ba.BaggageAllowanceRef && a.BaggageCategory == BaggageCategoryListType.Checked)))
                    .ToArray();
                var ptcBaggageGroups = ptcBaggages.GroupBy(b => b.PTC).ToArray();

                bool moreThanOneCarryOn = false;

                // When any PTC has several carry-on allowances, the flag drops carry-on data for
                // every PTC on this segment, not just the one affected.
                if (ptcBaggageGroups.Any(grp => grp.Count(b => b.CarryOn != null) > 1))
                {
                    Log.Debug("For on of PTC more than one CarryOn baggage allowances found");
                    moreThanOneCarryOn = true;
                }

                // Duplicate checked allowances are fatal, unlike duplicate carry-on ones, which
                // are only logged.
                if (ptcBaggageGroups.Any(grp => grp.Count(b => b.Checked != null) > 1))
                {
                    throw new ApplicationException("For on of PTC more than one Checked baggage allowances found");
                }

                // When a group has no matching entry, SingleOrDefault returns a default tuple
                // whose fields are null, so CarryOn or Checked becomes null.
                var ptcBaggage = ptcBaggageGroups
                    .Select(grp => (
                        PTC: grp.Key,
                        CarryOn: moreThanOneCarryOn ? null : grp.SingleOrDefault(b => b.CarryOn != null).CarryOn,
                        Checked: grp.SingleOrDefault(b => b.Checked != null).Checked))
                    .ToArray();
                var ptcFreeAllowances = ptcBaggage
                    .Select(b => (b.PTC, CarryOn: FreeAllowanceOf(b.CarryOn), Checked: FreeAllowanceOf(b.Checked)))
                    .ToArray();

                NdcAirShoppingResult.Offer.Segment outSeg = new NdcAirShoppingResult.Offer.Segment
                {
                    DepartureCode = iSeg.Departure.AirportCode.Value,
                    DepartureDate = iSeg.Departure.Date.Date,
                    DepartureTime = iSeg.Departure.Time,
                    ArrivalCode = iSeg.Arrival.AirportCode.Value,
                    ArrivalDate = iSeg.Arrival.Date.Date,
                    ArrivalTime = iSeg.Arrival.Time,
                    Carrier = iSeg.MarketingCarrier.AirlineID.Value,
                    FlightNumber = iSeg.MarketingCarrier.FlightNumber.Value,
                    AircraftCode = iSeg.Equipment.AircraftCode.Value,
                    BoardingClass = brdCode,
                    CabinType = cabinTypeCode,
                    BrandCode = priceClass?.Code,
                    BrandName = priceClass?.Name,
                    FareBasises = fareBasises
                        .Select(fb =>
                        {
                            var fareBasis = new NdcAirShoppingResult.Offer.Segment.FareBasis
                            {
                                PaxType = fb.PaxType,
                                Code = fb.Code,
                                TicketDesignator = fb.TicketDesig
                            };
                            // Every fare basis must reference a fare list entry, and the ListKey
                            // must match exactly one entry.
                            if (fb.refs == null)
                            {
                                throw new Exception();
                            }
                            IFareListFareGroup fareGroup = iFareList.SingleOrDefault(f => f.ListKey == fb.refs);
                            if (fareGroup == null)
                            {
                                throw new Exception();
                            }
                            // Fare codes are compared without regard to case against the
                            // configured public and private codes. A code matching neither leaves
                            // the price type unset.
                            if (string.Equals(fareGroup.Fare?.FareCode, TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode, StringComparison.InvariantCultureIgnoreCase))
                            {
                                fareBasis.AirShoppingPriceType = AirShoppingPriceType.Public;
                            }
                            else if (string.Equals(fareGroup.Fare?.FareCode, TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode, StringComparison.InvariantCultureIgnoreCase))
                            {
                                fareBasis.AirShoppingPriceType = AirShoppingPriceType.Private;
                            }
                            return fareBasis;
                        })
                        .ToArray(),
                    BaggageAllowancesAll = ptcFreeAllowances
                        .Select(b => new NdcAirShoppingResult.Offer.Segment.BaggageAll { Type = b.PTC, FreeAllowance = b.CarryOn })
                        .ToArray(),
                    BaggageAllowancesChecked = ptcFreeAllowances
                        .Select(b => new NdcAirShoppingResult.Offer.Segment.BaggageChecked { Type = b.PTC, FreeAllowance = b.Checked })
                        .OrderByDescending(b => b.FreeAllowance?.Replace("KG", string.Empty).TryParseInt())
                        .ToArray(),
                    ShoppingSegmentRef = segmentKey,
                };

                return outSeg;
            }).ToArray())
            .ToArray();

        // Amount comes from the first TotalPrice entry, while Decimals and CurrencyCode come from
        // the first offer item's total detail. PlatingCarrier is taken from the first segment of
        // the session's whole segment list, not from this offer's segments. FlightCode, Refundable
        // and TotalBagsCount are set to fixed values here.
        NdcAirShoppingResult.Offer offer = new NdcAirShoppingResult.Offer
        {
            Code = offerCode,
            Amount = rsOffer.TotalPrice[0].SimpleCurrencyPrice.Value.Value,
            Decimals = totalDecimals,
            CurrencyCode = totalPriceCode,
            FlightCode = null,
            Refundable = null,
            Segments = segments,
            OfferItems = ofiList,
            TotalBagsCount = 0,
            PlatingCarrier = iFlightSegmentList[0].MarketingCarrier.AirlineID.Value,
        };
        return offer;
    }
}
