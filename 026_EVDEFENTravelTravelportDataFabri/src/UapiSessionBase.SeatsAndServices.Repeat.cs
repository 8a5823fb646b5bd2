/*
 * Requests optional services and seats on a booking whose universal record response is already
 * cached. Both methods read that cached response first and throw if it is absent. Each works
 * through a pending list one request at a time, pulling in the pending requests that can be
 * handled together with the current one. Failures are collected as results carrying an error text.
 * One AirMerchandisingFulfillmentFunction call then goes out for everything still valid, and a
 * returned universal record is fed to UniversalRecordProcessor to update the booking; the seat
 * path then also reprices and saves through PersistentSession.
 */
using System.ComponentModel;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Serilog.Extensions.Logging;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Client;
using BrivoLio.Serialization;
using EVDEFEN.DictSync.Model;
using BelbeRix;
using EVDEFEN.Travel.ControlCore;
using EVDEFEN.Travel.ControlCore.Api;
using EVDEFEN.Travel.ControlCore.Client;
using EVDEFEN.Travel.DataContext;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Generator;
using EVDEFEN.Travel.InternalAPI;
using EVDEFEN.Travel.Passenger;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Processor.Seat;
using EVDEFEN.Travel.Processor.Seat.GDSSeatMap;
using EVDEFEN.Travel.Travelport.DataContext.Config;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Utilities;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Utilities.Configuration;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.WebServices;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.WebServices.Implementation;
using EVDEFEN.Travel.Travelport.DataFabric.Serialization;
using EVDEFEN.Travel.Travelport.WebServices;
using EVDEFEN.Travel.Travelport.WebServices.Faults;
using EVDEFEN.Travel.Travelport.WebServices.GDSXmlHelpers;
using EVDEFEN.Travel.Travelport.WebServices.Models.Uapi;
using EVDEFEN.Travel.Travelport.WebServices.Uapi;
using EVDEFEN.Travel.Travelport.WebServices.Uapi.Air;
using EVDEFEN.Travel.Travelport.WebServices.Uapi.Misc;
using EVDEFEN.Travel.WebServices;
using Serilog;
using SimpleSOAPClient.Implementations;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Cache;
using System.Net.Http;
using System.Net.Security;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Marketing.MailingMarketing;
using EVDEFEN.Travel.Mss;
using EVDEFEN.Travel.PaymentSystem;
using EVDEFEN.Travel.Processor.CreditCard;
using EVDEFEN.Travel.Processor.Transaction;
using EVDEFEN.Travel.Processor.Transaction.Items;
using EVDEFEN.Travel.QueuingSystem;
using EVDEFEN.Travel.QueuingSystem.Handlers;
using EVDEFEN.Travel.Travelport.WebServices.NonSOAP.ResponseModels;
using EVDEFEN.Travel.Travelport.WebServices.Security;
using EVDEFEN.Travel.WebServices.SearchEngines;
using EVDEFEN.Travel.WebServices.SearchEngines.Travelport;
using VCard;
using webservices.travelport;
using Log = Serilog.Log;
using CommandType = EVDEFEN.Travel.Travelport.DataContext.Config.CommandType;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase
    {
        /// <summary>
        /// Returns results whose error text is null on success. Early failures come from the offer
        /// checks. Final outcomes come from a single fulfillment call covering every request that
        /// passed those checks. Cancellation is rethrown; all other failures become results.
        /// </summary>
        public async Task<TakeOptionalServiceResult[]> OnTakeOptionalServicesAsync(
            BrivoLio.DataContext context,
            GdsBooking book,
            IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake,
            GdsOptionalServicesOffers offers,
            CancellationToken ct)
        {
            // The offers must hold an AirMerchandisingOfferAvailabilityRsp, otherwise the cast
            // throws InvalidCastException before any request is looked at.
            var offerAirResponse = (AirMerchandisingOfferAvailabilityRsp)offers.ServiceOffersResponse;
            // No request is examined when the PNR has no cached response; the whole call fails
            // instead.
            var cachedUr = GetCachedBookResponse(context, book.PNR) ?? throw new InvalidOperationException("Cached UR is null");
            // The lists from here to travellers build one combined fulfillment request, while
            // takeResults gathers per-request outcomes.
            var takeRequests = new List<TakeOptionalServiceRequest>();
            var optionalServices = new List<OptionalService>();
            var segments = new List<AirSegment>();
            var travellers = new List<SearchTraveler>();
            var takeResults = new List<TakeOptionalServiceResult>();
            // The requests are copied into a list so that requests handled as part of a group can
            // be removed while the loop is still running.
            var pendingOptionalServicesToTake = optionalServicesToTake.ToList();

            // Each pass removes at least the head of the list, so the loop ends even when every
            // request fails.
            while (pendingOptionalServicesToTake.Count > 0)
            {
                var toTake = pendingOptionalServicesToTake.First();
                pendingOptionalServicesToTake.Remove(toTake);

                // Offers are looked up per passenger first, by the request's PaxTattoo.
                if (!offers.TryGetPassengerOffers(toTake.PaxTattoo, out var paxServiceOffers))
                {
                    takeResults.Add(new TakeOptionalServiceResult(toTake, "[Pre-request] No offers found for the passenger."));
                    continue;
                }

                var paxAllOffersForService = paxServiceOffers.FindOffers(toTake).ToList();
                // Offered is compared with false, so offers whose Offered value is null are kept
                // as well as those marked true.
                var paxOffersForService = paxAllOffersForService.Where(x => x.Offered != false).ToList();

                // When nothing is offered, the full list is reused only to report the first
                // offer's ServiceStatus; no request is sent for it.
                if (paxOffersForService.Count == 0)
                {
                    paxOffersForService = paxAllOffersForService.ToList();
                    if (paxOffersForService.Count > 0)
                        takeResults.Add(new TakeOptionalServiceResult(toTake, $"[Pre-request] Optional service is not available for booking. Availability status: {paxOffersForService[0].ServiceStatus}."));
                    else
                        takeResults.Add(new TakeOptionalServiceResult(toTake, "[Pre-request] No offer found."));
                    continue;
                }

                // Pending requests of the same passenger and service whose segment is covered by
                // one of these offers are handled together with the current one, which goes first,
                // so one offer can serve several segments in a single placement.
                var otherRequestsForSegment = pendingOptionalServicesToTake.Where(x => x.PaxTattoo == toTake.PaxTattoo && paxServiceOffers.FindOffers(x).Any(o => paxOffersForService.Contains(o) && o.SegmentTattoos.Contains(x.SegmentTattoo))).ToList();
                // Putting the current request first makes its segment the first tattoo given to
                // the placer.
                otherRequestsForSegment.Insert(0, toTake);

                var tattoos = otherRequestsForSegment.Select(x => x.SegmentTattoo).ToList();
                // Each candidate offer is paired with the segment tattoos it covers. Each
                // placement the placer returns has a Parent offer and the subset of requested
                // tattoos it is used for.
                var serviceOfferInfos = paxOffersForService.Select(x => new OfferTattoos<ServiceOffer>(x, x.SegmentTattoos)).ToArray();
                var offerPlacer = new OfferPlacer<ServiceOffer>();
                var placements = offerPlacer.Place(tattoos.ToArray(), serviceOfferInfos);

                foreach (var offerTattoos in placements)
                {
                    // These are the grouped requests whose segment falls inside this placement.
                    // Only they are answered or consumed for this offer.
                    var requestsForSegment = otherRequestsForSegment.Where(x => offerTattoos.Tattoos.Contains(x.SegmentTattoo)).ToList();
                    var serviceOffer = offerTattoos.Parent;

                    // The offer id must match the Key of an OptionalService in the availability
                    // response. A null OptionalService collection yields null here as well.
                    var optionalService = offerAirResponse.OptionalServices.OptionalService?.FirstOrDefault(x => x.Key == serviceOffer.OfferId);

                    if (optionalService == null)
                    {
                        foreach (var request in requestsForSegment)
                            takeResults.Add(new TakeOptionalServiceResult(request, $"[Pre-request] OptionalService element missing during processing of AirMerchandisingOfferAvailabilityRsp. Key=\"{serviceOffer.OfferId}\" segments={string.Join(", ", offerTattoos.Tattoos)}"));
                        continue;
                    }

                    // Segments are taken from the availability response's AirSolution, matched by
                    // key against the placement's tattoos.
                    var offerSegments = offerAirResponse.AirSolution.AirSegment.Where(x => offerTattoos.Tattoos.Contains(x.Key)).ToArray();
                    // A tattoo counts as missing when no segment has that key or when the matched
                    // key is empty. For example, tattoos [a, b] with only a present give ["b"].
                    var missingOfferSegmentKeys = offerTattoos.Tattoos.Where(x => String.IsNullOrEmpty(offerSegments.FirstOrDefault(o => o.Key == x)?.Key)).ToArray();

                    // Missing air segment should not happen, but if it does, we should skip the service.
                    if (missingOfferSegmentKeys.Length > 0)
                    {
                        foreach (var request in requestsForSegment)
                            takeResults.Add(new TakeOptionalServiceResult(request, $"[Pre-request] AirSegment element missing during processing of AirMerchandisingOfferAvailabilityRsp. Key=\"{string.Join("; ", missingOfferSegmentKeys)}\""));
                        continue;
                    }

                    // The passenger tattoo is used as the SearchTraveler key in the availability
                    // response.
                    var offerTraveller = offerAirResponse.AirSolution.SearchTraveler.FirstOrDefault(x => x.Key == paxServiceOffers.PaxTattoo);

                    if (offerTraveller == null)
                    {
                        foreach (var request in requestsForSegment)
                            takeResults.Add(new TakeOptionalServiceResult(request, $"[Pre-request] BookingTraveler element missing during processing of AirMerchandisingOfferAvailabilityRsp. Key=\"{paxServiceOffers.PaxTattoo}\""));
                        continue;
                    }

                    // A segment shared by several placements is added once, so the fulfillment
                    // request lists each segment a single time.
                    foreach (var offerSegment in offerSegments)
                        if (!segments.Contains(offerSegment))
                            segments.Add(offerSegment);

                    // Travellers are kept unique by Key. Only Key, Code and Name are carried over
                    // into the request.
                    if (travellers.Count == 0 || travellers.All(x => x.Key != offerTraveller.Key))
                        travellers.Add(new SearchTraveler { Key = offerTraveller.Key, Code = offerTraveller.Code, Name = offerTraveller.Name });

                    // The ServiceData trim below works on the object returned by CloneViaJson, not
                    // on optionalService itself.
                    var optSvc = optionalService.CloneViaJson();
                    // Only the first SegmentRph of each ServiceData entry is checked. Entries for
                    // segments outside this placement are dropped.
                    optSvc.ServiceData = optSvc.ServiceData.Where(x => offerTattoos.Tattoos.Contains(x.SsrData.SegmentRph[0])).ToArray();
                    // The same offer can be placed more than once, for example for another
                    // passenger. The repeat gets a fresh key from GenerateKey so that keys in the
                    // request stay distinct.
                    if (optionalServices.Any(x => x.Key == optSvc.Key))
                        optSvc.Key = GenerateKey();

                    optionalServices.Add(optSvc);

                    foreach (var request in requestsForSegment)
                    {
                        // The request recorded for the result keeps the caller's passenger and
                        // segment, but takes the service type, quantity, codes and description
                        // from the chosen offer.
                        takeRequests.Add(new TakeOptionalServiceRequest(paxServiceOffers.PaxTattoo, request.SegmentTattoo, serviceOffer.ServiceType, serviceOffer.Quantity, serviceOffer.SupplierCode, serviceOffer.SsrCode, serviceOffer.RficCode, serviceOffer.RficSubcode, serviceOffer.Description, serviceOffer.IsPrivate));
                        // Removing the request from the pending list stops it being processed
                        // again. Removing it from the group leaves only requests that no
                        // successful placement used.
                        pendingOptionalServicesToTake.Remove(request);
                        otherRequestsForSegment.Remove(request);
                    }
                }

                // Requests still in the group were not consumed by a successful placement above.
                foreach (var request in otherRequestsForSegment)
                {
                    takeResults.Add(new TakeOptionalServiceResult(request, "[Pre-request] No offers found for the segment."));
                }
            }

            // The remote call is skipped entirely when every request failed its pre-request
            // checks.
            if (takeRequests.Count > 0)
            {
                try
                {
                    var function = new AirMerchandisingFulfillmentFunction(this);
                    // One call carries every accumulated segment, traveller and service for all
                    // passengers.
                    var response = await function.TakeServicesAsync(context, cachedUr, segments.ToArray(), travellers.ToArray(), optionalServices.ToArray(), ct);

                    // A missing response or universal record fails every prepared request, using
                    // LastCommandError when it is set.
                    if (response?.UniversalRecord == null)
                    {
                        takeResults.AddRange(takeRequests.Select(request => new TakeOptionalServiceResult(request, LastCommandError ?? "Could not request optional service.")));
                    }
                    else
                    {
                        // The returned record is merged into the booking. Only a Succeeded status
                        // counts as success for the requests.
                        var fillDataResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, response.UniversalRecord, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);
                        if (fillDataResult.Status != FillDataStatus.Succeeded)
                        {
                            takeResults.AddRange(takeRequests.Select(request => new TakeOptionalServiceResult(request, LastCommandError ?? "Could not request optional service.")));
                        }
                        else
                        {
                            // A null error marks the request as taken.
                            takeResults.AddRange(takeRequests.Select(request => new TakeOptionalServiceResult(request, null)));
                        }
                    }
                }
                catch (OperationCanceledException) { throw; }
                catch (Exception ex)
                {
                    // Cancellation was rethrown above; any other exception is logged and its
                    // message is copied onto every prepared request.
                    _logger.Error(ex, "{MethodName}", nameof(OnTakeOptionalServicesAsync));
                    takeResults.AddRange(takeRequests.Select(request => new TakeOptionalServiceResult(request, $"Internal error while taking optional services: {ex.Message}")));
                }
            }

            // Pre-request failures come first in the array, followed by the outcomes of the
            // fulfillment call.
            return takeResults.ToArray();
        }

        /// <summary>
        /// Builds one result per seat location. Seat maps are patched so that seats and rows
        /// without details still carry a code and row details. Every seat that resolves without
        /// error then goes into one fulfillment request, and the booking is repriced and saved
        /// whenever a universal record comes back.
        /// </summary>
        public async Task<TakeSeatResult[]> OnTakeSeatsAsync(
            BrivoLio.DataContext context,
            GdsBooking book,
            IEnumerable<TakeSeatRequest> seatsToTake,
            GdsSeatMap seatMap,
            CancellationToken ct)
        {
            // A missing cached response for the PNR fails the whole call before any seat is
            // examined.
            var cachedUr = GetCachedBookResponse(context, book.PNR) ?? throw new Exception("Cached UR is null");
            // The seat map responses held with the cached record are edited in place below and
            // passed to the seat lookups.
            var seatMaps = cachedUr.GetSeatMapRsp();
            // Results are keyed by seat location. Writes through the indexer replace an earlier
            // result for the same location.
            var takenSeats = new Dictionary<DataPosition, TakeSeatResult>();
            var pendingSeatsToTake = seatsToTake.ToList();

            while (pendingSeatsToTake.Count > 0)
            {
                var seatToTake = pendingSeatsToTake.First();
                pendingSeatsToTake.Remove(seatToTake);

                // Pending requests on the same row and segment tattoo are grouped with the current
                // one, and the current request goes first.
                var seatRequestsForEmptySeatMaps = pendingSeatsToTake.Where(x => x.Row == seatToTake.Row && x.Segment.Tattoo == seatToTake.Segment.Tattoo).ToList();
                seatRequestsForEmptySeatMaps.Insert(0, seatToTake);

                var seatMapOperations = await GetSeatOperation.OnGetSeatMapAsync(seatToTake, context, cachedUr, seatMaps, true, this);
                // Generated keys serve as a seat-type code and a row type for the synthetic row.
                // defaultRowDetails keeps the requested row number.
                var defaultRow = KeyGenerator.GenerateKey(32);
                var defaultCabin = defaultRow;
                var defaultRowDetails = new typeRowDetails { RowType = KeyGenerator.GenerateKey(16), RowNumber = seatToTake.SeatDataLocation?.RowNumber };

                // The fallback row details exist only when the request names a cabin class.
                var fallbackRowDetails = !string.IsNullOrEmpty(seatToTake.CabinClass) ? new typeRowDetails { BookingClass = seatToTake.CabinClass } : null;

                if (seatMapOperations.Count > 0)
                {
                    foreach (var seatMapOperation in seatMapOperations)
                    {
                        var cabin = new List<object>();
                        // Each row contributes its Items, or IfExists when Items is null. The
                        // typeRow entries are then picked out.
                        cabin.AddRange(seatMapOperation._response.MapDefinition.Rows.ToArray().SelectMany(x => x.Items ?? x.IfExists));
                        var rows = cabin.OfType<typeRow>().ToArray();

                        // All is true for an empty array, so a map with no rows at all is patched
                        // as well.
                        var hasMissingRowDetails = rows.All(x => x.RowDetails == null);
                        if (hasMissingRowDetails)
                        {
                            // A synthetic row is appended with the default details, a seat type
                            // coded with defaultRow, and one seat at XCoord 0.
                            List<typeRow> allRows = [.. rows, new typeRow { RowDetails = defaultRowDetails, SeatTypes = [new typeSeatType { Code = defaultRow }], Seats = [new typeSeat { XCoord = 0 }] }];
                            var temp = seatMapOperation._response.MapDefinition.Rows.ToArray();
                            // The first item of the first row must be a Service, or the cast
                            // throws. Its cabins are replaced by a single cabin holding every row.
                            var tempItems = (Service)temp[0].Items![0];
                            tempItems.Cabins = [new typeCabin { Row = [.. allRows] }];
                            temp[0].Items![0] = tempItems;
                            seatMapOperation._response.MapDefinition.Rows = temp;
                        }
                    }

                    // The whole row group is resolved against the patched maps in one call.
                    var emptySeatMapsResult = await GetSeatOperation.OnGetSeatAsync(seatRequestsForEmptySeatMaps, context, cachedUr, seatMapOperations.ToArray(), true, this, ct);
                    // The grouped requests leave the pending list here, so later passes do not
                    // revisit them.
                    pendingSeatsToTake.RemoveAll(x => seatRequestsForEmptySeatMaps.Contains(x));

                    foreach (var result in emptySeatMapsResult)
                    {
                        if (result.ErrorMessage != null)
                        {
                            takenSeats[result.SeatToTake.SeatDataLocation!] = new TakeSeatResult { SeatToTake = result.SeatToTake, ErrorMessage = result.ErrorMessage };
                        }
                        else
                        {
                            takenSeats[result.SeatToTake.SeatDataLocation!] = new TakeSeatResult { SeatToTake = result.SeatToTake, ErrorMessage = null };
                        }
                    }

                    seatRequestsForEmptySeatMaps = seatRequestsForEmptySeatMaps.Where(x => takenSeats[x.SeatDataLocation!].ErrorMessage != null).ToList();
                }

                // Every stored seat map response whose first air segment matches the current
                // segment is patched, whether or not operations were found above.
                foreach (var stmf in seatMaps)
                {
                    var response = stmf.Response;
                    if (response?.UniversalRecord?.AirSegment == null || response.UniversalRecord.AirSegment.Length == 0) continue;

                    // Only the first air segment of each response is compared with the requested
                    // segment.
                    var ursegment = response.UniversalRecord.AirSegment[0];
                    if (ursegment == null || ursegment.Key != seatToTake.Segment.Tattoo) continue;

                    List<typeRow> allRows;

                    // The existing rows plus the synthetic row replace the first item of the first
                    // map definition with a new Service holding one cabin.
                    var existingRows = response.SeatMapInfo[0].SeatMapDefinition!.SelectMany(x => x.SelectRows());
                    allRows = [.. existingRows, new typeRow { RowDetails = defaultRowDetails, SeatTypes = [new typeSeatType { Code = defaultRow }], Seats = [new typeSeat { XCoord = 0 }] }];
                    var temp = response.SeatMapInfo[0].SeatMapDefinition!;
                    temp[0].Items![0] = new Service { Cabins = [new typeCabin { Row = [.. allRows] }] };
                    response.SeatMapInfo[0].SeatMapDefinition = temp;

                    // Rows without details receive defaultRowDetails.
                    foreach (var row in response.SeatMapInfo.SelectMany(x => x.SelectRows()))
                    {
                        if (row.RowDetails == null)
                            row.RowDetails = defaultRowDetails;
                    }

                    // Seats with no code receive a reference to defaultRow, and a null
                    // PreferenceLevel becomes an empty array.
                    var emptySeatDatas = response.SeatMapInfo.SelectMany(x => x.SelectSeatDatas()).Where(x => x.SelectCodeString() == null).ToArray();
                    foreach (var emptySeatData in emptySeatDatas)
                    {
                        emptySeatData.Code = uapiHelper.CreateStringOrTatooReference(defaultRow);
                        emptySeatData.PreferenceLevel = emptySeatData.PreferenceLevel == null ? [] : emptySeatData.PreferenceLevel;
                    }

                    // Seat types without a code receive the same defaultRow reference, so every
                    // code in the map can be resolved.
                    foreach (var item in response.SeatMapInfo.SelectMany(x => x.SelectItemTypeInfosSeat()))
                    {
                        foreach (var seatType in item.SeatType!)
                        {
                            if (seatType.Code == null)
                                seatType.Code = uapiHelper.CreateStringOrTatooReference(defaultRow);
                        }
                    }

                    // The RFIC comes from the first RFIC group of the first pricing group. It
                    // fills RFICSubCode, formatted with "D", only when the segment has none.
                    var rfic = response.SeatMapInfo[0].SeatPricingGroup?.FirstOrDefault()?.RficGroup?.FirstOrDefault()?.RFIC;
                    ursegment.RFICSubCode = ursegment.RFICSubCode ?? rfic?.ToString("D");
                }

                // Without seat map operations only the current request is handled; requests on the
                // same row stay pending for later passes.
                if (seatMapOperations.Count == 0)
                {
                    var pendingSeat = seatToTake;
                    try
                    {
                        // The first text of each description is joined. The result is empty when
                        // there are no descriptions, and it is used only to annotate an error.
                        var descriptions = pendingSeat.SeatDataLocation?.Descriptions == null ? "" : string.Join(", ", pendingSeat.SeatDataLocation.Descriptions.Select(d => d.Text.FirstOrDefault()));
                        // The row details come from the requested cabin class when one exists, and
                        // otherwise from the default row. The description prefix records which was
                        // used.
                        if (fallbackRowDetails != null)
                        {
                            pendingSeat.SeatDataLocation!.RowDetails = fallbackRowDetails;
                            descriptions = $"Cabin {fallbackRowDetails.BookingClass} {descriptions}";
                        }
                        else
                        {
                            pendingSeat.SeatDataLocation!.RowDetails = defaultRowDetails;
                            descriptions = $"Cabin not found {descriptions}";
                        }
                        pendingSeat.SeatDataLocation!.PreferenceLevel = pendingSeat.SeatDataLocation.PreferenceLevel == null ? [] : pendingSeat.SeatDataLocation.PreferenceLevel;

                        // The prepared seat location is looked up directly against the stored seat
                        // maps.
                        var result = await new GetSeatOperation(pendingSeat.SeatDataLocation!, pendingSeat.Segment, cachedUr).OnGetSeatAsync(context, cachedUr, seatMaps, this, ct);
                        if (result.ErrorMessage != null)
                            takenSeats.Add(pendingSeat.SeatDataLocation!, new TakeSeatResult { SeatToTake = pendingSeat, ErrorMessage = result.ErrorMessage + " [" + descriptions + "]" });
                        else
                            takenSeats.Add(pendingSeat.SeatDataLocation!, new TakeSeatResult { SeatToTake = pendingSeat, ErrorMessage = null });
                    }
                    catch (OperationCanceledException) { throw; }
                    catch (Exception ex)
                    {
                        // Any exception other than cancellation is logged and recorded against
                        // this seat only.
                        _logger.Error(ex, "{MethodName}", nameof(OnTakeSeatsAsync));
                        takenSeats.Add(pendingSeat.SeatDataLocation!, new TakeSeatResult { SeatToTake = pendingSeat, ErrorMessage = "Internal error find seat details to request: " + ex.Message });
                    }
                }
            }

            // The error-free entries are snapshotted, so takenSeats can be updated while
            // iterating.
            var alreadyTakenSeats = takenSeats.Where(x => x.Value.ErrorMessage == null).ToDictionary();
            var takeSeatRequests = new List<Function.TakeSeatRequest>();

            foreach (var seatToTake in alreadyTakenSeats)
            {
                // DetermineSeatRequest appends to takeSeatRequests. An error it reports marks that
                // seat as failed.
                TakeSeatPreparation.DetermineSeatRequest(seatToTake.Value, takeSeatRequests, out var error, out _);
                if (error != null)
                    takenSeats[seatToTake.Key].ErrorMessage = error;
            }

            // All prepared seat requests go out in one call.
            if (takeSeatRequests.Count > 0)
            {
                try
                {
                    var function = new AirMerchandisingFulfillmentFunction(this);
                    var response = await function.TakeSeatsAsync(context, cachedUr, takeSeatRequests.ToArray(), this._logger, BookingChangedParts, ct);

                    if (response?.UniversalRecord == null)
                    {
                        // PNR faults take priority, formatted as code-message-info. For example,
                        // code X, message Y and info values a and b give "X-Y-a-b", one fault per
                        // line.
                        var error = response?.PNRFaults != null ? string.Join("\r\n", response?.PNRFaults.Select(x => $"{x.FaultCode}-{x.FaultMessage}{(x.FaultInfo != null ? $"-{string.Join("-", x.FaultInfo.Select(z => z.Value))}" : "")}")) : null;
                        var seatMapError = new[]
                        {
                            (response?.Errors.Length > 0 ? $"{string.Join(Environment.NewLine, response?.Errors.Select(x => $"TakeSeat error:\r\n{(x.Any != null ? string.Join("-", x.Any.Select(i => i.Value)) : "")}"))}" : null),
                            (response?.Warnings.Length > 0 ? $"{string.Join(Environment.NewLine, response?.Warnings.Select(x => $"TakeSeat warning:\r\n{(x.Any != null ? string.Join("-", x.Any.Select(i => i.Value)) : "")}"))}" : null)
                        };
                        // Without PNR faults the text is built from the errors and warnings. If
                        // there are neither, it is an empty string.
                        error ??= string.Join(Environment.NewLine, seatMapError.Where(x => x != null));

                        // Every snapshot entry receives the same error text, including any seat
                        // that DetermineSeatRequest had already marked.
                        foreach (var result in alreadyTakenSeats.Values)
                            takenSeats[result.SeatToTake.SeatDataLocation!].ErrorMessage = error;
                    }
                    else
                    {
                        // A failed merge marks every snapshot entry with LastCommandError or the
                        // default message.
                        var fillDataResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, response.UniversalRecord, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);
                        if (fillDataResult.Status != FillDataStatus.Succeeded)
                            foreach (var result in alreadyTakenSeats.Values)
                                takenSeats[result.SeatToTake.SeatDataLocation!].ErrorMessage = LastCommandError ?? "Could not take seats.";

                        // Repricing and saving run whenever a universal record comes back, even
                        // when the merge did not succeed.
                        _ = await PersistentSession.RepriceAssociationAndSaveChangesAsync(context, new SaveChangesOptions { ProtectNewBookingIssueDate = true, TriggerBookingChangeTracker = true, ChangedParts = BookingChangedParts, FillDataResult = fillDataResult }, card: null, ct);
                    }
                }
                catch (OperationCanceledException) { throw; }
                catch (Exception ex)
                {
                    // The exception is logged and its message is applied to every seat that was
                    // sent.
                    _logger.Error(ex, "{MethodName}", nameof(OnTakeSeatsAsync));
                    foreach (var result in alreadyTakenSeats.Values)
                        takenSeats[result.SeatToTake.SeatDataLocation!].ErrorMessage = "Internal error while taking seats: " + ex.Message;
                }
            }

            // Each distinct seat location yields exactly one result.
            return [.. takenSeats.Values];
        }
    }
}
