/*
 * Converts one offer group from an Amadeus Fare_MasterPricerTravelBoardSearch reply into Telvonia
 * NDC offer segments, and builds the origin-destination wrapper that carries the finished offers.
 * MapSegmentsForOffer ties the offer to a recommendation through a flight-group reference. It
 * builds one segment per flight detail of the matching flight groups, then gives every segment the
 * same fare bases and brand and the baggage entries whose leg reference matches. All methods run
 * synchronously and return Task.FromResult, and none of them keep shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
{
    /// <summary>
    /// Returns an empty array when no recommendation points at the offer's group. Otherwise it
    /// works in three passes: it creates the legs from flightIndex, it gathers fare bases from the
    /// recommendation, and it then fills fare, brand and baggage data on each leg.
    /// </summary>
    private static Task<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment[]> MapSegmentsForOffer(Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffers offers, Fare_MasterPricerTravelBoardSearchReply reply)
    {
        // The whole method is keyed on this reference, which is matched both against
        // recommendation.segmentFlightRef and against the flight proposals in flightIndex.
        var flightGroupId = offers.offerDetails.reference;

        // Only the first segmentFlightRef of each recommendation is checked, and the first
        // recommendation that matches wins, so any later matches are ignored.
        var recommendation = reply.recommendation?
            .FirstOrDefault(r => r.segmentFlightRef?.FirstOrDefault()?.referencingDetail?.Any(x => x.refNumber == flightGroupId) == true);

        // A missing or null recommendation list also ends here, because the null-conditional
        // FirstOrDefault yields null.
        if (recommendation == null)
            return Task.FromResult(Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment>());

        var segments = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment>();

        // Walk the flightIndex entries looking for the group whose ref matches ours.
        if (reply.flightIndex != null)
        {
            // If several flightIndex entries hold groups with the same reference, their legs are
            // all appended to one list in reply order.
            foreach (var flightIndex in reply.flightIndex)
            {
                // A group qualifies only through the @ref of its first flightProposal. Groups with
                // no proposal give null, which matches only when flightGroupId is null too.
                foreach (var flightGroup in flightIndex.groupOfFlights
                    .Where(gf => gf.propFlightGrDetail?.flightProposal?.FirstOrDefault()?.@ref == flightGroupId))
                {
                    // Each iteration adds one leg of the flight group.
                    foreach (var fd in flightGroup.flightDetails)
                    {
                        // Flight details without flightInformation are skipped, so they add no
                        // segment rather than an empty one.
                        if (fd.flightInformation is not { } flightInformation)
                            continue;

                        // The departure airport is the first location and the arrival airport the
                        // last. Times join Left(2) and Right(2) of the four-character time with a
                        // colon, so "0930" gives "09:30". BoardingClass and CabinType take the
                        // first non-empty rbd or cabin across the whole recommendation, so each
                        // leg gets the same value. The brand, fare and baggage values here are
                        // placeholders that the final loop overwrites.
                        var seg = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment
                        {
                            DepartureCode   = flightInformation.location.FirstOrDefault()?.locationId,
                            ArrivalCode     = flightInformation.location.LastOrDefault()?.locationId,
                            DepartureDate   = ParseDate(fd.flightInformation?.productDateTime.dateOfDeparture,
                                                       fd.flightInformation?.productDateTime.timeOfDeparture,
                                                       "0"),
                            DepartureTime   = fd.flightInformation?.productDateTime.timeOfDeparture.Left(2) + ":" +
                                              fd.flightInformation?.productDateTime.timeOfDeparture.Right(2),
                            ArrivalDate     = ParseDate(fd.flightInformation?.productDateTime.dateOfArrival,
                                                       fd.flightInformation?.productDateTime.timeOfArrival,
                                                       fd.flightInformation?.productDateTime?.dateVariation ?? "0"),
                            ArrivalTime     = fd.flightInformation?.productDateTime.timeOfArrival.Left(2) + ":" +
                                              fd.flightInformation?.productDateTime.timeOfArrival.Right(2),
                            Carrier         = fd.flightInformation?.companyId?.marketingCarrier,
                            FlightNumber    = fd.flightInformation?.flightOrtrainNumber,
                            AircraftCode    = fd.flightInformation?.productDetail.equipmentType,
                            BoardingClass   = recommendation.paxFareProduct?.SelectMany(p => p.fareDetails ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetails>()).SelectMany(fd => fd.groupOfFares ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares>()).Select(g => g.productInformation?.cabinProduct?.FirstOrDefault()?.rbd).Where(r => !string.IsNullOrEmpty(r)).FirstOrDefault(),
                            CabinType       = recommendation.paxFareProduct?.SelectMany(p => p.fareDetails ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetails>()).SelectMany(fd => fd.groupOfFares ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares>()).Select(g => g.productInformation?.cabinProduct?.FirstOrDefault()?.cabin).Where(r => !string.IsNullOrEmpty(r)).FirstOrDefault(),
                            BrandCode       = "-",
                            BrandName       = "BrandName",
                            FareBasises     = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.FareBasis>(),
                            BaggageAllowancesAll      = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageAll>(),
                            BaggageAllowancesChecked  = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageChecked>()
                        };

                        // Segments are appended in flightDetails order, which keeps the legs of a
                        // journey in sequence.
                        segments.Add(seg);
                    }
                }
            }
        }

        // Build the fare basis list from the recommendation's pax fare products.
        var paxFareProducts = recommendation.paxFareProduct ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProduct>();
        // One flat list is built for all passenger types and all fare groups; it is not split per
        // leg.
        var fareBasises = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.FareBasis>();

        foreach (var pf in paxFareProducts)
        {
            // Only the first PTC of the first paxReference labels the fare bases of that pax fare
            // product, and it is null if either list is missing.
            var paxType = pf.paxReference?.FirstOrDefault()?.ptc?.FirstOrDefault();

            foreach (var fareDetails in pf.fareDetails ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetails>())
            {
                foreach (var group in fareDetails.groupOfFares ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares>())
                {
                    // A group with no fareProductDetail adds no fare basis entry.
                    var fareDetail = group.productInformation.fareProductDetail;
                    if (fareDetail == null) continue;

                    // The price type is Published only when the first fareType is exactly an empty
                    // string; a null list or any other value gives Private.
                    fareBasises.Add(new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.FareBasis
                    {
                        PaxType         = paxType,
                        Code            = fareDetail.fareBasis,
                        AirShoppingPriceType = fareDetail.fareType?.FirstOrDefault() == "" ? EVDEFEN.Travel.DataFabric.Ndc.AirShoppingPriceType.Published : EVDEFEN.Travel.DataFabric.Ndc.AirShoppingPriceType.Private,
                        TicketDesignator = fareDetail.passengerType
                    });
                }
            }
        }

        // Assign fare bases, brand and baggage for each segment.
        foreach (var seg in segments)
        {
            // The same product-information list comes from the recommendation on every pass, so it
            // is identical for all segments.
            var productInfoList = recommendation.paxFareProduct?
                .SelectMany(p => p.fareDetails ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetails>())
                .SelectMany(fd => fd.groupOfFares ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductFareDetailsGroupOfFares>())
                .Select(g => g.productInformation)
                .Where(pi => pi != null)
                .ToList();

            // Each segment gets its own array copy, but each holds the same fare bases: for
            // example, two passenger types with three fare groups each give six entries on every
            // leg.
            seg.FareBasises = fareBasises.ToArray();

            // The brand is taken from the first non-empty booking class (rbd), the same source
            // BoardingClass uses.
            var brandCode        = productInfoList?.Select(n => n.cabinProduct?.FirstOrDefault()?.rbd).FirstOrDefault(r => !string.IsNullOrEmpty(r));
            seg.BrandCode   = brandCode ?? "-";
            // The code and the name get the same value, and both fall back to "-" when no booking
            // class exists.
            seg.BrandName   = brandCode ?? "-";

            // Baggage allowance flattening: iterate serviceFeesGrp looking for FBA service type.
            if (reply.serviceFeesGrp != null)
            {
                // These lists are created anew for each segment, so allowances never leak from one
                // leg to another.
                var allowancesAll       = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageAll>();
                var allowancesChecked   = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageChecked>();

                foreach (var feeGrp in reply.serviceFeesGrp)
                {
                    // Only fee groups whose carrier fee type is "FBA" feed the baggage lists; all
                    // other fee groups are skipped.
                    if (feeGrp.serviceTypeInfo?.carrierFeeDetails?.type != "FBA")
                        continue;

                    foreach (var svcGrp in feeGrp.serviceCoverageInfoGrp ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrpServiceCoverageInfoGrp>())
                    {
                        foreach (var svcItem in svcGrp.serviceCovInfoGrp ?? System.Array.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrpServiceCoverageInfoGrpServiceCovInfoGrp>())
                        {
                            // Fetch the pax reference list for this group.
                            var paxRefs = svcItem.paxRefInfo ?? Array.Empty<webservices.amadeus.SpecificTravellerDetailsType>();

                            // Find all legs attached to this serviceFee group.
                            var svcLegs = svcItem.coveragePerFlightsInfo
                                ?.SelectMany(ci => ci.lastItemsDetails ?? Array.Empty<webservices.amadeus.ReferenceType>())
                                ?.ToArray() ?? Array.Empty<webservices.amadeus.ReferenceType>();

                            // Entries are added for each pair of passenger reference and matching
                            // leg. For example, 2 passenger refs and 3 legs, one of which matches
                            // this segment, add 2 entries to each list.
                            foreach (var pax in paxRefs)
                            {
                                foreach (var leg in svcLegs)
                                {
                                    // A leg counts for this segment only when its refOfLeg equals
                                    // the segment's ShoppingSegmentRef.
                                    if (seg.ShoppingSegmentRef != leg.refOfLeg)
                                        continue;

                                    // Carry-on and checked counts are recorded as 0; only the
                                    // passenger reference comes from the reply.
                                    allowancesAll.Add(new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageAll
                                    {
                                        PaxType    = pax.referenceNumber,
                                        CarryOn    = 0,
                                        Checked    = 0
                                    });

                                    allowancesChecked.Add(new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageChecked
                                    {
                                        PaxType = pax.referenceNumber,
                                        Checked = 0
                                    });
                                }
                            }
                        }
                    }
                }

                // These arrays are assigned only when serviceFeesGrp exists; otherwise the segment
                // keeps the empty arrays set when it was built.
                seg.BaggageAllowancesAll     = allowancesAll.ToArray();
                seg.BaggageAllowancesChecked = allowancesChecked.ToArray();
            }
        }

        // The task is already complete when it is returned, so awaiting it adds no asynchronous
        // work.
        return Task.FromResult(segments.ToArray());
    }

    /// <summary>
    /// Always returns exactly one origin-destination that carries all of the result's offers.
    /// </summary>
    private static Task<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.OriginDestination[]> BuildOriginDestinations(
        EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult result)
    {
        return Task.FromResult(new[]
        {
            new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.OriginDestination
            {
                // The header comes from the first origin-destination only, so departure "PAR" and
                // arrival "NYC" give "PAR-NYC". NdcLists.OriginDestinations must be non-null and
                // hold at least one entry.
                ComposedHeader = result.NdcLists.OriginDestinations[0].DepartureCode + "-" + result.NdcLists.OriginDestinations[0].ArrivalCode,
                Offers         = result.Offers
            }
        });
    }

    /// <summary>
    /// Reads a DDMMYY date string and treats the two-digit year as 20YY.
    /// </summary>
    private static DateTime ParseAmadeusDate(string? ddmmyy)
    {
        // Null or any length other than six gives DateTime.MinValue instead of throwing.
        if (ddmmyy?.Length != 6) return DateTime.MinValue;
        var day    = int.Parse(ddmmyy[..2]);
        var month  = int.Parse(ddmmyy[2..4]);
        // For example, "150324" gives day 15, month 3 and year 2000 + 24, which is 15 March 2024.
        var year   = 2000 + int.Parse(ddmmyy[4..6]);
        // int.Parse throws on non-digit text, and the DateTime constructor throws when the day or
        // month is out of range, for example "320124".
        return new DateTime(year, month, day);
    }
}
