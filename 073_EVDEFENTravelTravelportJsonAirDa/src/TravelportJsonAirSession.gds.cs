using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using MoreLinq;

using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel;

using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

using CabinAirEnum = FenvaTo.RestClient.Models.CabinAirEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        public async Task<NdcAirShoppingResult> NdcAirShoppingForReshoppingAsync(
            DataContext context,
            string pnr,
            FlightDescriptor[] flights,
            AirShoppingSortingOption sortBy,
            AirShoppingBestPricingOption bestPricing,
            AirShoppingCabinClassOption cabinClass,
            AirShoppingBaggageOption baggage,
            AirShoppingPriceType priceType,
            CancellationToken ct,
            string[] carrierCodes)
        {
            // The doubled braces in this interpolated verbatim string leave literal {Name} holes
            // for Serilog. Serilog binds the arguments to those holes by position, not by name,
            // and @ destructures the value.
            Log.Debug($@"

NdcAirShoppingAsync invoked with:

Pnr={{@Pnr}},

Flights={{@Flights}},

Passengers={{@Paxes}},

SortBy={{SortBy}}, BestPricing={{bestPricing}}, CabinClass={{cabinClass}}, Baggage={{baggage}}, PriceType={{priceType}}, CarrierCodes={{@carrierCodes}}
",
pnr,
flights,
sortBy,
bestPricing,
cabinClass,
baggage,
priceType,
carrierCodes);

            // The using declaration disposes this at method exit, including when an exception is
            // thrown. The context changes below are made inside that scope.
            using var __contextSave = new DataContextSave(context);
            
            context.CacheUse = CacheUseHint.Disable;
            context.BackendHints = BackendHintEnum.IgnoreQueryClass1;
            var gbi = await GdsBooking.GetBookingAsync(context, this.GDSType, pnr, null, false, ct, CurrentPCC);
            var currentGB = gbi;
            // Only a booking in the Synchronized sync state is accepted. A missing booking or any other
            // state throws.
            if (currentGB == null || currentGB.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"{nameof(NdcAirShoppingForReshoppingAsync)} GdsBooking(s) not found for " +
                    $"{nameof(GDSType)} {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
            var orderId = currentGB.NdcOrderId;
            if (string.IsNullOrWhiteSpace(orderId))
                throw new Exception();


            // The braced block below scopes function, functionResult and response, so the search
            // block can reuse those names.
            var workbenchId = default(string);
            var reservation = default(FenvaTo.RestClient.Models.Reservation);
            {
                var function = new AirWorkbenchOpenFunction(this);

                var functionResult = await function.AirWorkbenchOpenAsync(
                    context: context,
                    pnr: currentGB.PNR,
                    ct: ct)
                    .ConfigureAwait(false);

                var response = functionResult?.Answer;
                // The as cast turns both a missing reservation and one of another type into this
                // exception.
                reservation = (response?.ReservationResponse?.Reservation as FenvaTo.RestClient.Models.Reservation) ??
                    throw new ApplicationException($"{nameof(function.AirWorkbenchOpenAsync)} returns no {nameof(FenvaTo.RestClient.Models.ReservationResponse)}.{nameof(FenvaTo.RestClient.Models.Reservation)}");

                workbenchId = reservation.Identifier?.Value ??
                    throw new ApplicationException($"{nameof(function.AirWorkbenchOpenAsync)} returns no Workbench Identifier.Value");
            }

            var pqs = currentGB.GetPQs(context) ?? throw new ApplicationException($"{nameof(currentGB.GetPQs)} returns with null result");
            if (pqs.Length == 0)
                throw new ApplicationException($"Booking PQs has no PQs");
            OfferIDsFromPQs(pqs, out _, out var offerId, out var offerRef, out _);
            var pxs = await currentGB.GetPassengersAsync(context, ct: ct);

            // Single() throws unless the reservation has exactly one offer. A null Offer or
            // Product list leaves productIds null. Each product must carry both Authority and
            // Value.
            var productIds = reservation.Offer?
                .Single().Product?
                .Select(p => (
                    p.Identifier?.Authority ?? throw new ApplicationException("No Product.Identifier Authority"),
                    p.Identifier?.Value ?? throw new ApplicationException("No Product.Identifier Value")))
                .ToArray();
            if (productIds == null)
                throw new ApplicationException("No Product Identifiers found");

            var cabinAirEnum = default(CabinAirEnum?);
            // NoPreference leaves cabinAirEnum null, so the search is sent with no cabin
            // restriction. Any option not listed below throws.
            if (cabinClass != AirShoppingCabinClassOption.NoPreference)
            {
                cabinAirEnum = cabinClass switch
                {
                    AirShoppingCabinClassOption.Premium => CabinAirEnum.PremiumEconomyCabin,
                    AirShoppingCabinClassOption.Business => CabinAirEnum.ClubBusinessCabin,
                    AirShoppingCabinClassOption.Economy => CabinAirEnum.EconomyCabin,
                    AirShoppingCabinClassOption.First => CabinAirEnum.FirstTravelCabin,

                    _ => throw new ApplicationException($"Unexpected {cabinClass} cannot be converted to {nameof(CabinAirEnum)}")
                };
            }


            {
                var function = new AirChangeAirSearchFunction(this);

                var functionResult = await function.CreateAirSearchAsync(
                    context,
                    workbenchId,
                    offerId,
                    offerRef,
                    productIds,
                    flights,
                    pxs,
                    bestPricing,
                    cabinAirEnum,
                    priceType,
                    ct,
                    carrierCodes)
                    .ConfigureAwait(false);

                var response = functionResult?.Answer;

                if (response == null)
                    throw new ApplicationExceptionMultiline($"{nameof(function.CreateAirSearchAsync)} returned with null result, " +
                        $"Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");

                var offer = ProcessOfferingsAirChangeRS(response);
                // The workbench id travels with the offer. NdcAirShoppingForReshoppingAsync takes
                // a workbenchId parameter.
                offer.WorkbenchID = workbenchId;
                return offer;
            }
        }       

#if TPJSON_RESHOP_GDS_MODEL // older generation of NdcOrderReshopFlightSpecificAsync (TravelportJsonAirSession.OrderReshop.cs), called nowhere; its GDS model (IDPair, GdsTypeEnum.Apollo/Worldspan, GDSSplitCriteriaLeg, SearchCondition, FlightDescriptor(Location, Location), Vendor) exists nowhere
        public async Task<NdcReShopOrderResult> NdcAirShoppingForReshoppingAsync(
            DataContext context,
            string workbenchId,
            string owner,
            string offerId,
            string pnr,
            FlightDescriptor[] flights,
            (int segmentFirstIndex, string carrierCode, string fareClass, string ticketDesignator)[] fareBasises,
            bool autoExch,
            CancellationToken ct)
        {
            using var __contextSave = new DataContextSave(context);

            var currentGB = await GdsBooking.GetBookingAsync(context, this.GDSType, pnr, null, false, ct, CurrentPCC);
            if (currentGB == null || currentGB.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"{nameof(NdcAirShoppingForReshoppingAsync)} GdsBooking(s) not found for " +
                    $"{nameof(GDSType)} {GDSType}, {nameof(CurrentPCC)} {CurrentPCC}, {nameof(pnr)} {pnr}");

            var pxs = await currentGB.GetPassengersAsync(context, ct: ct);

            var pqs = currentGB.GetPQs(context) ?? throw new ApplicationException($"{nameof(currentGB.GetPQs)} returns with null result");
            if (pqs.Length == 0)
                throw new ApplicationException($"Booking PQs has no PQs");

            var baseFareGB = default(GdsEvaluation[]);
            {
                // This array cast checks the runtime type of the array, not of its elements, so it
                // throws InvalidCastException unless GetPQs returned a GdsFixedPQ[] or a derived
                // array type.
                var pqFed = (GdsFixedPQ[])pqs;
                // This runs one query per PQ in turn, blocking on each result. The evaluations are
                // flattened here and split back per PQ below.
                baseFareGB = pqFed
                    .SelectMany(pq => context.Session.GetDataObjectsAsync(
                        typeof(GdsEvaluation),
                        new List<SearchCondition>()
                        {
                            new SearchCondition(nameof(GdsEvaluation.GdsPq_Id), SearchOperatorEnum.IsEqual, pq.Id)
                        })
                        .ConfigureAwait(false)
                        .GetAwaiter().GetResult()
                        .Select(_ => (GdsEvaluation)_))
                        .ToArray();
            }

            var flightSegmentPIdsList = new List<(int originAirportOutter, int destinationAirportOutter, GdsFlightSegment[] flightSegments)>();
            foreach (var pq in pqs)
            {
                OfferIDsFromPQ(pq, out _, out _, out _, out var offerProducts);

                // This dictionary is rebuilt once per PQ and updated as pairs are added, so a
                // boundary pair already added is skipped. ToDictionary throws on a repeated
                // (Origin, Destination) key.
                var dict = flightSegmentPIdsList.ToDictionary(f => (f.originAirportOutter, f.destinationAirportOutter), f => f.flightSegments);
                foreach (var offerProduct in offerProducts)
                {
                    foreach (var offerBoundary in offerProduct.BoundaryIndexes)
                    {
                        if (dict.ContainsKey((offerBoundary.Origin, offerBoundary.Destination)))
                            continue;

                        // The appended (Length, 0) entry makes offerEnd the segment count when no
                        // later boundary exists. Otherwise it is the next boundary Origin after
                        // this one. For example, origins 3 and 1 with 5 segments give 3 for 1.
                        var offerEnd = offerProduct.BoundaryIndexes
                            .Concat(new[] { (Origin: offerProduct.FlightSegments.Length, Destination: 0) })
                            .Where(_ => _.Origin > offerBoundary.Origin)
                            .MinBy(_ => _.Origin)
                            .Origin;

                        // The count is offerEnd - Origin, and Take with zero or less yields an
                        // empty slice. Each slice must be non-empty, because flightSegments[0] is
                        // read further down.
                        var offerFlightSegments = offerProduct.FlightSegments.Skip(offerBoundary.Origin).Take(offerEnd - offerBoundary.Origin).ToArray();

                        flightSegmentPIdsList.Add((offerBoundary.Origin, offerBoundary.Destination, offerFlightSegments));
                        dict[(offerBoundary.Origin, offerBoundary.Destination)] = offerFlightSegments;
                    }
                }
            }
            //GDSSplitCriteriaLeg - download:
            var splitCriteriaLegsGB = await context.GetAllRelatedDataObjectAsync(new GDSSplitCriteriaLeg(), flightSegmentPIdsList.Select(_ => _.flightSegments).SelectMany(f => f));
            if (splitCriteriaLegsGB == null)
                throw new ApplicationException($"GDSSplitCriteriaLegs returns with null result");
            // Every slice's first segment must have a split-criteria leg. Checking it here fails
            // the call before the workbench reprice is sent, although ApplyMapping repeats the
            // lookup.
            foreach (var (_, _, flightSegments) in flightSegmentPIdsList)
            {
                var splitCriteriaLegG = splitCriteriaLegsGB.FirstOrDefault(c => c.Id == flightSegments[0].GDSSplitCriteriaLeg_Id);
                if (splitCriteriaLegG == null)
                    throw new ApplicationException($"GDSSplitCriteriaLeg for BookingSegments id `{flightSegments[0].GDSSplitCriteriaLeg_Id}` not found");
            }

            var baseFareDateTimes = new DateTime[pqs.Length];
            var baseFares = new GdsEvaluation[pqs.Length][];
            for (var index = 0; index < pqs.Length; index++)
            {
                var pq = pqs[index];
                baseFareDateTimes[index] = pq.GetEvalDt(context);
                // baseFares and baseFareDateTimes are parallel to pqs by index. Each PQ's
                // evaluations are ordered by GdsEvaluationSequence.
                baseFares[index] = baseFareGB.Where(b => b.GdsPq_Id == pqs[index].Id).OrderBy(b => b.GdsEvaluationSequence).ToArray();
            }

            // This deconstructing assignment sets IDPair.Authority and IDPair.Value as well as the
            // two locals. Only Apollo and Worldspan are accepted, and any other GDS throws before
            // the reprice call.
            var (pIdAuthority, pIdValue) = (IDPair.Authority, IDPair.Value) = GDSType switch
            {
                GdsTypeEnum.Apollo => (OfferProviderAuthorityApollo, OfferProviderIdValueApollo),
                GdsTypeEnum.Worldspan => (OfferProviderAuthorityWorldspan, OfferProviderIdValueWorldspan),

                _ => throw new ApplicationException($"pIdAuthority and pIdValue cannot be determined for {nameof(GDSType)} {GDSType}")
            };

            // This is never assigned, so the reprice is always sent without a cabin restriction.
            CabinAirEnum? cabinClassFlags = null;

            // This throws on any descriptor that does not match the booking, before the reprice is
            // sent.
            checkBookingSegments(flights); //double-checking.

            // The pricing qualifier type and the PQ passed to the reprice both come from pqs[0]
            // only.
            var pqType = ((GdsFixedPQ)pqs[0]).PricingQualifier.Type;

            {
                var function = new AirWorkbenchRepriceOfferChangeFunction(this);

                var functionResult = await function.CreateOfferChangeAsync(
                    context: context,
                    workbenchId: workbenchId,
                    owner: owner,
                    offerId: offerId,
                    offerName: default,
                    pnrLocator: pnr,
                    outerFlightSegmentAirTotalHistoryList: ApplyMapping(flightSegmentPIdsList.Select(_ => _.flightSegments).ToArray()),
                    originDestinationList: getODs(flights),
                    baseFares: baseFares,
                    baseFareDateTimes: baseFareDateTimes,
                    pq: (GdsFixedPQ)pqs[0],
                    cabinClassFlags: cabinClassFlags,
                    providerIdValuePair: (IDPair.Authority, IDPair.Value),
                    pxs: pxs,
                    pqType: pqType,
                    autoExch: autoExch,
                    ct: ct);

                var response = functionResult?.Answer;

                if (response == null)
                    throw new ApplicationExceptionMultiline($"{nameof(function.CreateOfferChangeAsync)} returned with null result, " +
                        $"Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");

                var offer = ProcessOfferResult(response, flightSegmentPIdsList.Select(_ => _.flightSegments).ToList(), baseFares.Select(_ => _.ToList()).ToList());

                // ProcessOfferResult has already run at this point. The call still fails unless
                // the response holds exactly one OfferChange.
                var solutionCount = response.OfferList.OfferChange.Length;
                if (solutionCount != 1)
                    throw new ApplicationException($"We were expecting one solution got {solutionCount} when asking {nameof(PricingQualifier.Type.Exchange)}");

                return offer;
            }

            FlightSegmentValuedDescriptor[][] getODs(FlightDescriptor[] flightDescriptors)
            {
                var result = default(FlightSegmentValuedDescriptor[][]);

                var outbound = flights
                    .Select((f, i) => new { Item = f, Index = i })
                    .First(_ => _.Item.OriginLocation == flights[0].OriginLocation && _.Item.DestinationLocation == flights[0].DestinationLocation);
                var outboundIndex = 0;

                var airFlightSegmentHistoryList = new List<FlightSegmentValuedDescriptor>();
                var current = outbound;
                for (var i = 0; true; i++)
                {
                    var odOutbound =
                    from flight in flightDescriptors
                    join fs in currentGB.GetFlightSegments(context) on current.Index equals fs.SortKey
                    where
                        new FlightDescriptor(
                            new Location(fs.DepartureCityName),
                            new Location(fs.ArrivalCityName)).BreakTieWith(flight) == 0 &&
                        new Vendor(fs.OperatingAirlineCode).BreakTieWith(flight.OperatingVendor) == 0 &&
                        flight.Equipment == null &&
                        new Int32(fs.FlightNumber).BreakTieWith(flight.FlightNumber.GetValueOrDefault()) == 0 &&
                        fs.DepartureDateTime.Date == flight.DepartureDateTime.Date
                    select (flight, fs);

                    // Exactly one segment must match on cities, operating vendor, flight number
                    // and departure date. Descriptors that carry Equipment never match.
                    if (odOutbound.Count() != 1)
                        throw new ApplicationException($"{odOutbound.Count()} matches found, while expecting one");

                    var (flight, fs) = odOutbound.First();

                    var odOutboundSegments = from fs2 in fs.ChildrenFromGdsFlightSegmentList(context)
                                             select new
                                             {
                                                 flt = fs2,
                                                 seg = new FlightDescriptor(
                                                     new Location(fs.DepartureCityName),
                                                     new Location(fs.ArrivalCityName),
                                                     new Vendor(fs.OperatingAirlineCode),
                                                     fs.Equipment,
                                                     fs.FlightNumber,
                                                     fs.DepartureDateTime.Date,
                                                     fs.DepartureDateTime.ToString("HH:mm"),
                                                     fs.ArrivalDateTime.Date,
                                                     fs.ArrivalDateTime.ToString("HH:mm")) with
                                                 {
                                                     MarketingVendor = new Vendor(flight.MarketingVendor?.Value)
                                                 }
                                             };

                    // Enum.Parse is case-sensitive and throws ArgumentException when
                    // ConnectionCode is not a ConnectionCodeType name.
                    var odOutboundValued = odOutboundSegments.Select(_ => new FlightSegmentValuedDescriptor(_.seg, _.flt.FareClassCode)
                    {
                        BoundIndex = current.Index,
                        DirectionInd = Enum.Parse<ConnectionCodeType>(_.flt.ConnectionCode)
                    });

                    result = result.Add(odOutboundValued.ToArray());

                    // The first pass always has current == outbound, and the second pass always
                    // breaks here. At most two entries are added: the outbound one and the next
                    // connecting descriptor.
                    if (current != outbound)
                        break;
                    // fareBasises needs at least two entries, otherwise this index throws
                    // IndexOutOfRangeException.
                    if (current.Index == fareBasises[outboundIndex + 1].segmentFirstIndex)
                        break;

                    // This takes the first descriptor departing from where the current one
                    // arrives. First throws if none does.
                    current = flights.Select((f, i) => new { Item = f, Index = i }).First(_ => _.Item.OriginLocation == current.Item.DestinationLocation);
                }
                return result;
            }

            List<List<NdcAirShoppingResult.Offer.Segment>> ApplyMapping(GdsFlightSegment[][] outerFlightSegmentAirTotalHistoryList)
            {
                var result = new List<List<NdcAirShoppingResult.Offer.Segment>>();
                foreach (var innerFlightSegmentAirTotalHistoryList in outerFlightSegmentAirTotalHistoryList)
                {
                    var innerResult = new List<NdcAirShoppingResult.Offer.Segment>();

                    var firstFlightSegmentAirTotalHistory = innerFlightSegmentAirTotalHistoryList.First();
                    // The marketing carrier is taken from the first segment's split-criteria leg
                    // and applied to every segment in the slice.
                    var splitCriteriaLegG = splitCriteriaLegsGB.FirstOrDefault(c => c.Id == firstFlightSegmentAirTotalHistory.GDSSplitCriteriaLeg_Id);
                    if (splitCriteriaLegG == null)
                        throw new ApplicationException($"GDSSplitCriteriaLeg for BookingSegments id `{firstFlightSegmentAirTotalHistory.GDSSplitCriteriaLeg_Id}` not found");

                    var splitCriteriaLeg = SplitCriteriaLeg.ParseString(splitCriteriaLegG.SplitCriteria);
                    foreach (var flightSegmentOpsTotal in innerFlightSegmentAirTotalHistoryList)
                    {
                        if (new Vendor(flightSegmentOpsTotal.OperatingAirlineCode) != new Vendor(flightSegmentOpsTotal.OperatingAirlineCode))
                            continue;
                        // Segments carrying Equipment are left out of the mapped list.
                        if (flightSegmentOpsTotal.Equipment != null)
                            continue;
                        if (flightSegmentOpsTotal.FlightNumber != 0 && new Int32(flightSegmentOpsTotal.FlightNumber) != flightSegmentOpsTotal.FlightNumber)
                            continue;

                        var (saleTotal, _) = flightSegmentOpsTotal.GetAmounts();
                        var innerInnerResult = new NdcAirShoppingResult.Offer.Segment()
                        {
                            SegmentId = innerResult.Count.ToString(CultureInfo.InvariantCulture),
                            Operating = new NdcAirShoppingResult.Carrier(flightSegmentOpsTotal.OperatingAirlineCode?.Trim()),
                            Marketing = string.IsNullOrEmpty(splitCriteriaLeg.MarketCarrierCode) ? null
                                : new NdcAirShoppingResult.Carrier(code: splitCriteriaLeg.MarketCarrierCode),
                            FlightNumber = flightSegmentOpsTotal.FlightNumber.ToString(CultureInfo.InvariantCulture),
                            Departure = new NdcAirShoppingResult.AirportLocation
                            {
                                AirportCode = flightSegmentOpsTotal.DepartureCityCode,
                                Date = flightSegmentOpsTotal.DepartureDateTime.Date.ToString("yyyy-MM-dd"),
                                Time = flightSegmentOpsTotal.DepartureDateTime.ToString("HH:mm")
                            },
                            Arrival = new NdcAirShoppingResult.AirportLocation
                            {
                                AirportCode = flightSegmentOpsTotal.ArrivalCityCode,
                                Date = flightSegmentOpsTotal.ArrivalDateTime.Date.ToString("yyyy-MM-dd"),
                                Time = flightSegmentOpsTotal.ArrivalDateTime.ToString("HH:mm")
                            },
                            FareBasisList = new List<NdcAirShoppingResult.Offer.Segment.FareBasis>(),
                            Cabin = flightSegmentOpsTotal.CabinCode,
                            FlightTime = $"{flightSegmentOpsTotal.FlightDurationMinute}",
                            EquipmentIndexes = new List<int>()
                            {
                                0 //just prefill    
                            },
                            IsStopOver = flightSegmentOpsTotal.LayoverDurationMinute.HasValue,
                            SoldPrice = saleTotal // SaleTotal
                        };

                        innerResult.Add(innerInnerResult);
                    }

                    result.Add(innerResult);
                }

                return result;
            }

            void checkBookingSegments(FlightDescriptor[] flightDescriptors)
            {
                var outbound =
                    flightDescriptors
                        .Select((f, i) => new { Item = f, Index = i })
                        .First(_ => _.Item.OriginLocation == flights[0].OriginLocation && _.Item.DestinationLocation == flights[0].DestinationLocation);
                var outboundIndex = 0;

                // The loop has no condition of its own. It ends only at the break below or when a
                // check throws.
                for (var current = outbound; ; outbound = current)
                {
                    var odOutbound =
                        from flight in flightDescriptors
                        join bs in currentGB.GetFlightSegments(context) on current.Index equals bs.SortKey
                        where
                            new FlightDescriptor(
                                new Location(bs.DepartureCityName),
                                new Location(bs.ArrivalCityName)).BreakTieWith(flight) == 0 &&
                            new Vendor(bs.OperatingAirlineCode).BreakTieWith(flight.OperatingVendor) == 0 &&
                            flight.Equipment == null &&
                            new Int32(bs.FlightNumber).BreakTieWith(flight.FlightNumber.GetValueOrDefault()) == 0 &&
                            bs.DepartureDateTime.Date == flight.DepartureDateTime.Date
                        select (flight, bs);

                    if (odOutbound.Count() != 1)
                        throw new ApplicationException($"{odOutbound.Count()} matches found, while expecting one");
                    // The index is incremented before the compare, so the first pass reads
                    // fareBasises[1]. On a match the loop stops before the grouping check, so that
                    // segment is never grouped.
                    if (current.Index == fareBasises[++outboundIndex].segmentFirstIndex)
                        break;

                    var (_, fs) = odOutbound.First();

                    var grouped = fs.ChildrenFromGdsFlightSegmentList(context)
                        .Where(_ => _.ConnectionCode == "outbound")
                        .Select(_ => (FlightFareFamily: $"{fareBasises[outboundIndex].carrierCode}-{fareBasises[outboundIndex].fareClass}",
                            _.FareClassCode, outbound.Index))
                        .GroupBy(_ => _.FlightFareFamily)
                        .ToList();

                    // Every element gets the same key built from fareBasises[outboundIndex], so
                    // there is one group when any child has ConnectionCode "outbound" and none
                    // otherwise. Outbound and current are the same entry here, because the loop
                    // step sets outbound = current after each pass.
                    if (grouped.Count != 1 || grouped[0].First().Index != current.Index)
                        throw new Exception($"{nameof(checkBookingSegments)} checks failed");

                    current = flights
                        .Select((f, i) => new { Item = f, Index = i })
                        .First(_ => _.Item.OriginLocation == current.Item.DestinationLocation);
                }
            }
        }
#endif
    }
}
