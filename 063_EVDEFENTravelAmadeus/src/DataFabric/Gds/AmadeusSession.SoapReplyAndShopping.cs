/*
 * Copies the session and transaction-flow headers from each SOAP reply into MySessionData and,
 * when the server reports the transaction has ended, resets the session's cached booking state. A
 * static mapper turns a Fare_MasterPricerTravelBoardSearchReply into an NdcAirShoppingResult. It
 * builds one offer per offers entry across all offer groups and prices each offer from the
 * recommendation whose item number matches the offer's reference. It then builds flat segment,
 * flight and origin-destination lists from the first flight index. Flight segment references rely
 * on segments being appended in the same group order that the flights projection later walks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : EVDEFEN.API.Internal.GdsSessionOptimization, IGdsSessionCaching<webservices.amadeus.PNR_Reply6>
    {
        /// <summary>
        /// Response hook run with each reply envelope; it throws when MySessionData is null, so
        /// session data must exist before any reply is handled.
        /// </summary>
        private Task OnSoapEnvelopeResponseActionAsync(SimpleSOAPClient.ISoapClient soapClient1, SimpleSOAPClient.Handlers.OnSoapEnvelopeResponseArguments onSoapEnvelopeResponseArguments, CancellationToken cancellationToken)
        {
            if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method OnSoapEnvelopeResponseActionAsync");

            MySessionData.SessionHeader = SimpleSOAPClient.Helpers.EnvelopeHelpers.Header<Session>(onSoapEnvelopeResponseArguments.Envelope, SoapSessionHeaderXName);
            TransactionFlowLink TransactionFlowLinkHeader = SimpleSOAPClient.Helpers.EnvelopeHelpers.Header<TransactionFlowLink>(onSoapEnvelopeResponseArguments.Envelope, SoapTransactionFlowLinkXName);

            // Null-conditional access leaves ReceiverServerId null when the transaction-flow
            // header or its Receiver is absent.
            MySessionData.ReceiverServerId = TransactionFlowLinkHeader?.Receiver?.ServerID;

            Session header = MySessionData.SessionHeader;
            // An "End" status means the server has closed the session, so the header and server id
            // are dropped and the next request starts fresh. Booking state is reset as well: all
            // parts are marked changed, created masks are cleared and the session is no longer
            // dirty or pending close.
            if (header != null && header.TransactionStatusCode == "End")
            {
                MySessionData.SessionHeader = null;
                _closeSession = false;
                MySessionData.ReceiverServerId = null;
                IsDirty = false;
                BookingChangedParts = GdsBookingPartEnum.All;
                CreatedMasks.Clear();
            }
            // Runs only while a test id is set; the clock is then overridden with the date
            // AmadeusDateHelper derives from the consumer UniqueID.
            if (!string.IsNullOrEmpty(BelbeRix.UnitTestHelpers.TestId) && !string.IsNullOrWhiteSpace(TransactionFlowLinkHeader?.Consumer?.UniqueID))
            {
                DateTime RSDate = AmadeusDateHelper.GetDate(TransactionFlowLinkHeader.Consumer.UniqueID);
                BelbeRix.UnitTestHelpers.OverrideUtcNow(RSDate);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Maps offers first, then the shared segment and flight lists, and finally
        /// origin-destinations, which are built from the finished result.
        /// </summary>
        public static async Task<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult> ProcessAirShoppingRS1(
            webservices.amadeus.Fare_MasterPricerTravelBoardSearchReply reply,
            CancellationToken ct)
        {
            var result = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult();

            // Only the first conversion rate is read; when it is missing, prices fall back to the
            // "XXX" currency code.
            var currency = reply.conversionRate?.FirstOrDefault()?.currency;
            var firstGroup = reply.flightIndex?.FirstOrDefault();
            var globalInternalId = firstGroup
                ?.groupOfFlights
                ?.FirstOrDefault()
                ?.propFlightGrDetail
                ?.flightProposal
                ?.FirstOrDefault()
                ?.@ref;
            // This unconditionally replaces the flight-proposal ref read above, so ResponseID is
            // the internal id of the first offers group, or null if there is none.
            globalInternalId = reply.offersGroup?.FirstOrDefault()?.response?.applicationDetails?.internalId;
            result.ResponseID = globalInternalId;

            var collectedOffers = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer>();

            foreach (var group in reply.offersGroup ?? Enumerable.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyOffersGroup>())
            {
                foreach (var offerXml in group.offers ?? Enumerable.Empty<webservices.amadeus.Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffers>())
                {
                    var offer = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer
                    {
                        OfferID = offerXml.offerDetails?.uniqueOfferReference,
                        Owner = reply.recommendation
                            ?.FirstOrDefault(r => r.itemNumber?.itemNumberId?.number.ToString() == offerXml.offerDetails?.reference)
                            ?.itemNumber?.codeShareDetails
                            ?.FirstOrDefault()
                            ?.company,
                        FlightGroup = group.response?.applicationDetails?.internalId,
                        ShoppingFlightRefs = new[] { group.response?.applicationDetails?.internalId }
                    };

                    var rec = reply.recommendation
                        ?.FirstOrDefault(r => r.itemNumber?.itemNumberId?.number.ToString() == offerXml.offerDetails?.reference);
                    // Starts at zero so an offer with no matching recommendation or no price info
                    // still carries a price.
                    offer.TotalPrice = new BrivoLio.MoneyValue(0m, currency ?? "XXX");
                    if (rec?.recPriceInfo != null)
                    {
                        // All price amounts are added together; for example, 120.50 and 30 give
                        // 150.50.
                        var total = rec.recPriceInfo.Sum(md => md.amount);
                        offer.TotalPrice = offer.TotalPrice = new BrivoLio.MoneyValue(total, currency ?? "XXX");
                    }

                    // Produces one item per pair of offer item and passenger reference. PaxRefs
                    // appends the infant indicator after a dot, so ref "2" with indicator "1"
                    // becomes "2.1".
                    offer.OfferItems = offerXml.offerItems
                        ?.SelectMany(oi => oi.paxReference ?? Enumerable.Empty<webservices.amadeus.TravellerReferenceInformationType>(), (oi, pax) => new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcOfferItem
                        {
                            OfferItemID = oi.offerItemDetails?.offerItemId,
                            PaxType = pax.ptc.FirstOrDefault(),
                            PaxRefs = pax.traveller?.Select(t => t.@ref + (t.infantIndicator != null ? "." + t.infantIndicator : "") )
                            .ToArray()
                        })
                        .ToArray();

                    // Segments are mapped one offer at a time, awaiting each call before the next
                    // offer is built.
                    offer.Segments = await MapSegmentsForOffer(offerXml, reply);

                    collectedOffers.Add(offer);
                }
            }

            result.Offers = collectedOffers.ToArray();

            result.NdcLists = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataLists();
            var segs = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment>();
            // flightIndex or groupOfFlights being null skips this loop. Only the first
            // flight index is read.
            foreach (var g in reply.flightIndex?.FirstOrDefault()?.groupOfFlights ?? [])
            {
                foreach (var fd in g.flightDetails)
                {
                    var fi = fd.flightInformation;
                    // Keys are fresh GUIDs in "N" format, so they differ on every call, and
                    // flights must refer to segments by key rather than by value.
                    string segKey = Guid.NewGuid().ToString("N");
                    segs.Add(new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment
                    {
                        SegmentKey = segKey,
                        DepartureCode = fi.location[0].locationId,
                        ArrivalCode = fi.location[1].locationId,
                        DepartureDate = ParseAmadeusDate(fi.productDateTime.dateOfDeparture),
                        DepartureTime = fi.productDateTime.timeOfDeparture,
                        ArrivalDate = ParseAmadeusDate(fi.productDateTime.dateOfArrival),
                        ArrivalTime = fi.productDateTime.timeOfArrival,
                        MarketingCarrier = fi.companyId.marketingCarrier,
                        FlightNumber = fi.flightOrtrainNumber,
                        Equipment = fi.productDetail?.equipmentType
                    });
                }
            }
            result.NdcLists.FlightSegments = segs.ToArray();
            // Running start index into FlightSegments. Segments were appended group by group, so
            // for groups of 2 and 1 details, F1 references segments 0 and 1 and F2 references
            // segment 2. This works because ToArray enumerates the Select exactly once, in order.
            var segOffset = 0;
            result.NdcLists.Flights = reply.flightIndex
                ?.FirstOrDefault()
                ?.groupOfFlights
                ?.Select((gf, idx) =>
                {
                    var flight = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlight
                    {
                        FlightKey = "F" + (idx + 1).ToString(),
                        SegmentReferences = string.Join(" ", gf.flightDetails
                            .Select((fd, i) => result.NdcLists.FlightSegments[segOffset + i].SegmentKey))
                    };
                    segOffset += gf.flightDetails.Count();
                    return flight;
                })
                .ToArray();
            // A single origin-destination runs from the first group's first departure to the last
            // location of its last segment. It references every flight key, for example "F1 F2".
            result.NdcLists.OriginDestinations = new[]
            {
                new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsOriginDestination
                {
                    DepartureCode = reply.flightIndex.FirstOrDefault()
                        .groupOfFlights.First()
                        .flightDetails.First().flightInformation
                        .location[0].locationId,
                    ArrivalCode   = reply.flightIndex.FirstOrDefault()
                        .groupOfFlights.First()
                        .flightDetails.Last().flightInformation
                        .location.Last().locationId,
                    FlightReferences = string.Join(" ", result.NdcLists.Flights.Select(f => f.FlightKey))
                }
            };
            result.NdcLists.PriceClasses = Array.Empty<
                EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsPriceClass>();
            // Called only after NdcLists is fully populated, because it receives the whole result.
            result.OriginDestinations = await BuildOriginDestinations(result);

            return result;
        }
    }
}
