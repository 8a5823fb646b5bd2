/*
 * Books the requested seats on a booking by checking each request against the seat map and
 * splitting it into a free or a paid request, or recording a failure result straight away when it
 * cannot be resolved. All paid seats go out together in one merchandising fulfillment call built
 * on the cached universal record, and the returned record is processed back into the booking. Free
 * seats are queued as operations on the session and committed with a reread, after the paid step.
 * Unless cancellation is thrown, every request ends up with one result, where a null error means
 * the seat was taken.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Serilog;
using EVDEFEN.API.Internal;
using EVDEFEN.Credentials;
using BrivoLio;
using BrivoLioInterface;
using EVDEFEN.ExceptionHandling;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Mapping.Help;
using EVDEFEN.Travel.Mapping.Help.PaxType;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Rfic;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using EVDEFEN.Webservices;
using EVDEFEN.Webservices.WebserviceErrors;
using EVDEFEN.Webservices.Webservices.Shared;
using webservices.travelport;
using SeatCharacteristicsType = webservices.travelport.SeatCharacteristicsType;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public override async Task<TakeSeatResult[]> OnTakeSeatsAsync(DataContext context, GdsBooking book,
          IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap seatMap, CancellationToken ct)
        {
            // The seat map must hold a SeatMapRsp, or this cast throws before any request is
            // looked at.
            var seatMapInfo = (SeatMapRsp)seatMap.SeatMapResponse;
            // The cached universal record is needed for the paid-seat call, so a missing one fails
            // the whole call rather than individual requests.
            var ur = GetCachedBookResponse(context, book.PNR) ?? throw new InvalidOperationException("Cached UR is null");
            var freeSeatRequests = new List<TakeSeatRequest>();
            var freeSeatOperations = new List<GetSeatOperation>();
            var paidSeatRequests = new List<TakeSeatRequest>();
            var paidSeatOptionalServices = new List<OptionalService>();
            var paidSeatAirSegments = new List<AirSegment>();
            var paidSeatTravelers = new List<SearchTraveler>();
            var takeSeatResults = new List<TakeSeatResult>();

            //step 1: set seat selection requests
            foreach (var seatToTake in seatsToTake)
            {
                // Each lookup below that fails adds one failure result and skips to the next
                // request, so that request reaches neither the paid nor the free list.
                if (!seatMap.TryGetSegment(seatToTake.SegmentTattoo, out var segmentSeatMap))
                {
                    takeSeatResults.Add(new TakeSeatResult(seatToTake, "No seat map found for the segment"));
                    continue;
                }
                if (!segmentSeatMap.TryGetPaxSeatStates(seatToTake.PaxTattoo, out var paxSeatState))
                {
                    takeSeatResults.Add(new TakeSeatResult(seatToTake, "No seat map found for the passenger"));
                    continue;
                }
                if (!paxSeatState.TryGetSeatState(seatToTake.Row, seatToTake.Place, out var seatState))
                {
                    takeSeatResults.Add(new TakeSeatResult(seatToTake, "No seat found on the seat map"));
                    continue;
                }
                // A null Available flag counts as unavailable here.
                if (!seatState.Available.GetValueOrDefault())
                {
                    takeSeatResults.Add(new TakeSeatResult(seatToTake,
                      $"Seat is not available for booking. Availability status: {seatState.SeatAvailability}."));
                    continue;
                }
                // A seat with no offer id has no charge and is booked through a queued operation,
                // while a seat with an offer id must be bought through its optional service.
                if (string.IsNullOrEmpty(seatState.OfferId))
                {
                    freeSeatOperations.Add(new GetSeatOperation(
                      paxSeatState.PaxTattoo,
                      segmentSeatMap.SegmentTattoo,
                      seatState.Row,
                      seatToTake.Place
                    ));
                    freeSeatRequests.Add(new TakeSeatRequest(paxSeatState.PaxTattoo, segmentSeatMap.SegmentTattoo,
                      seatToTake.Row, seatToTake.Place));
                }
                else
                {
                    // If the response has no OptionalService array, the lookup yields null and the
                    // request fails like an unknown key.
                    var paidSeatOptionalService =
                      seatMapInfo.OptionalServices.OptionalService?.FirstOrDefault(
                        os => os.Key == seatState.OfferId);

                    if (paidSeatOptionalService == null)
                    {
                        takeSeatResults.Add(new TakeSeatResult(seatToTake,
                          $"OptionalService element missed during processing of SeatMapRsp. key=\"{seatState.OfferId}\""));
                        continue;
                    }

                    var airSegment =
                      seatMapInfo.AirSegment.FirstOrDefault(s => s.Key == segmentSeatMap.SegmentTattoo);

                    if (airSegment == null)
                    {
                        takeSeatResults.Add(new TakeSeatResult(seatToTake,
                          $"AirSegment element missed during processing of SeatMapRsp. key=\"{segmentSeatMap.SegmentTattoo}\""));
                        continue;
                    }

                    var traveler =
                      seatMapInfo.SearchTraveler.FirstOrDefault(t => t.Key == paxSeatState.PaxTattoo);

                    if (traveler == null)
                    {
                        takeSeatResults.Add(new TakeSeatResult(seatToTake,
                          $"SearchTraveler element missed during processing of SeatMapRsp. key=\"{paxSeatState.PaxTattoo}\""));
                        continue;
                    }

                    // Several seats can share a segment or traveler, and each lookup returns the
                    // same element from the response, so these checks keep each one in the call
                    // only once.
                    if (!paidSeatAirSegments.Contains(airSegment)) paidSeatAirSegments.Add(airSegment);
                    if (!paidSeatTravelers.Contains(traveler)) paidSeatTravelers.Add(traveler);

                    // Each seat gets its own copy of the offer, because writing the seat into the
                    // shared element would make every seat using that offer carry the last seat
                    // written; row 12, place C gives "12-C".
                    var variant = JsonHelper.CloneViaJson(paidSeatOptionalService);
                    variant.ServiceData[0].Data = $"{seatState.Row}-{seatToTake.Place}";
                    paidSeatOptionalServices.Add(variant);
                    paidSeatRequests.Add(new TakeSeatRequest(paxSeatState.PaxTattoo, segmentSeatMap.SegmentTattoo,
                      seatToTake.Row, seatToTake.Place));
                }
            }

            //step 2: request paid seats (if any)
            if (paidSeatRequests.Count > 0)
            {
                // All paid seats are sent in one call, so they succeed or fail together and each
                // gets the same outcome.
                var takeServiceFunction = new AirMerchandisingFulfillmentFunction(this);
                try
                {
                    var afResponse = await takeServiceFunction.TakeServicesAsync(context,
                      ur, paidSeatAirSegments.ToArray(), paidSeatTravelers.ToArray(),
                      paidSeatOptionalServices.ToArray(), ct);

                    // A missing response or record fails every paid request, using the session's
                    // last command error when one is set.
                    if (afResponse?.UniversalRecord == null)
                    {
                        takeSeatResults.AddRange(paidSeatRequests.Select(request =>
                          new TakeSeatResult(request, LastCommandError ?? "Could not request paid seat.")));
                    }
                    else
                    {
                        // The returned record is merged into the booking; a non-Ok status is used,
                        // as text, for the error of every paid request.
                        var result = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context,
                          afResponse.UniversalRecord, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);

                        if (result.Status != FillDataResult.FillDataResultCode.Ok)
                        {
                            takeSeatResults.AddRange(paidSeatRequests.Select(request =>
                              new TakeSeatResult(request, result.Status.ToString())));
                        }
                        else
                        {
                            // A null error marks the request as booked.
                            takeSeatResults.AddRange(paidSeatRequests.Select(request =>
                              new TakeSeatResult(request, null)));
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown, so results already gathered are discarded rather
                    // than returned.
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and turned into per-request failures, so the
                    // free-seat step still runs.
                    _logger.Error(ex, "{MethodName}", nameof(OnTakeSeatsAsync));
                    takeSeatResults.AddRange(paidSeatRequests.Select(request =>
                      new TakeSeatResult(request, LastCommandError ?? ex.Message)));
                }
            }

            //step 3: request free seats (if any)
            if (freeSeatRequests.Count > 0)
            {
                // The session's operation list is created on first use; the queued seat operations
                // are sent by the commit below along with anything already queued.
                Operations ??= new List<TravelportOperationBase>();
                Operations.AddRange(freeSeatOperations);
                try
                {
                    // The commit is what actually books the free seats, and all of them share its
                    // single success or failure.
                    var result = await CommitAndRereadAsync(context, book, 0, ct);
                    if (result.OK)
                    {
                        takeSeatResults.AddRange(freeSeatRequests.Select(request => new TakeSeatResult(request, null)));
                    }
                    else
                    {
                        takeSeatResults.AddRange(freeSeatRequests.Select(request =>
                          new TakeSeatResult(request, LastCommandError ?? "Could not request free seat.")));
                    }
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "{MethodName}", nameof(OnTakeSeatsAsync));
                    takeSeatResults.AddRange(freeSeatRequests.Select(request =>
                      new TakeSeatResult(request, LastCommandError ?? ex.Message)));
                }
            }

            // Results are not in input order: failures found in step 1 come first, then the paid
            // results, then the free ones.
            return takeSeatResults.ToArray();
        }
    }
}
