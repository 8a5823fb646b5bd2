/*
 * Backs the passenger tracker for users with the PassengerTracker role. Booking ids are selected
 * with filters parsed from client JSON, CreateBookingIdPartitions splits them into chunks, and
 * PassengerTrackerService fetches the tracks for each chunk. TracksAll gathers every chunk into
 * one response. RequestTracks instead pushes each chunk to all PassengerHub clients as it arrives,
 * then sends a completion message and returns only the count. Other actions ingest items into
 * schemes, return filter settings and search places.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Timeouts;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.PassengerTracker;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Hubs;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Places;
using EVDEFEN.Web.Services.User;
using static EVDEFEN.Tasks.IntakeNewItemsForSchemeTask;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize(ApplicationUserRoleEnum.PassengerTracker)]
public class PassengerApiController: BaseApiController
{
    /// <summary>
    /// Broadcasts track batches and completion notices to every connected client, with the
    /// requestId included in each message.
    /// </summary>
    private readonly IHubContext<PassengerHub> _passengerHub;

    public PassengerApiController(IHubContext<PassengerHub> passengerHub)
    {
        _passengerHub = passengerHub;
    }

    [NoCache]
    [HttpPost]
    public async Task<ChunkResult<BookingTrack>> TracksAll([FromBody] TracksAllModel model, CancellationToken ct)
    {
        await using var context = GetDataContext("All tracks are requesting.");

        var filters = PassengerTrackerFilters.GetFromJson(model.Json);
        var bookingIdList = await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct);
        var trackResult = new BookingTrackResult();

        // Chunks are fetched one after another, and on cancellation the loop stops and the tracks
        // gathered so far are still returned.
        var partitions = CreateBookingIdPartitions(bookingIdList);
        foreach (var partition in partitions)
        {
            if (ct.IsCancellationRequested)
            {
                break;
            }

            var result = await PassengerTrackerService.GetTracksAsync(partition, filters, ct);

            // The arrays are rebuilt by concatenation for each chunk, so tracks and errors keep
            // chunk order.
            trackResult.Tracks = trackResult.Tracks.Concat(result.Tracks).ToArray();
            trackResult.Errors = trackResult.Errors.Concat(result.Errors).ToArray();
        }
        // The whole result goes out as a single chunk at index 0, its total equals the number of
        // tracks, and all errors are joined by newlines.
        var batchResult = new ChunkResult<BookingTrack>(trackResult.Tracks.Length, 0, string.Join("\n", trackResult.Errors), trackResult.Tracks);

        return batchResult;
    }

    [NoCache]
    [HttpPost]
    [RequestTimeout(600_000)] // 600,000 milliseconds = 600 seconds = 10 minutes
    public async Task<ActionResult> RequestTracks([FromBody] RequestTracksModel model, CancellationToken ct)
    {
        model.Validate();
        var filters = PassengerTrackerFilters.GetFromJson(model.Json);

        await using var context = GetDataContext("Tracks are requesting.");
        var bookingIdList = await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct);

        // Both early exits return count 0 without sending any hub message. The empty check also
        // protects RequestTracksInternalAsync, which reads the first partition.
        if (bookingIdList.Count == 0)
        {
            return Json(new
                        {
                            count = 0
                        });            
        }

        if (ct.IsCancellationRequested)
        {
            return Json(new
                        {
                            count = 0
                        });
        }

        // This is awaited in full, so onTracksRequestCompleted is sent only after every batch has
        // been sent, and the HTTP response carries just the count.
        await RequestTracksInternalAsync(bookingIdList, filters, model.RequestId, ct);

        await _passengerHub.Clients.All.SendAsync("onTracksRequestCompleted", model.RequestId, ct);

        return Json(new
        {
            count = bookingIdList.Count
        });
    }

    public async Task RequestTracksInternalAsync(IList<string> bookingIdList, PassengerTrackerFilters filters, string requestId, CancellationToken ct)
    {
        var partitions = CreateBookingIdPartitions(bookingIdList);
        // The first partition's length is the chunk size, or the whole count when everything fits
        // in one chunk. It needs a non-empty list.
        var partitionSize = partitions[0].Length;
        for (var i = 0; i < partitions.Length; i++)
        {
            if (ct.IsCancellationRequested)
            {
                break;
            }

            var partitionResult = await PassengerTrackerService.GetTracksAsync(partitions[i], filters, ct);

            // Unlike in TracksAll, each batch reports the full booking count and its own index i.
            // For example, 250 ids give chunks of 25 and batches 0 to 9.
            var batchResult = new ChunkResult<BookingTrack>(bookingIdList.Count, i, partitionResult.TotalError, partitionResult.Tracks, partitionSize);
            await _passengerHub.Clients.All.SendAsync("onTrackBatchReceived", batchResult, requestId, ct);
        }
    }

    private static string[][] CreateBookingIdPartitions(IList<string> bookingIdList)
    {
        var chunkSize = GetChunkSize(bookingIdList.Count);
        // Ceiling division: 101 ids with chunk size 10 give 10 + 1 = 11 partitions, and 0 ids give
        // chunk size 10 and no partitions.
        var partitionSize = bookingIdList.Count / chunkSize + (bookingIdList.Count % chunkSize == 0? 0: 1);

        var partitions = new string[partitionSize][];
        for (var i = 0; i < partitionSize; i++)
            partitions[i] = bookingIdList
                .Skip(i * chunkSize)
                .Take(chunkSize)
                .ToArray();

        Log.ForContext<PassengerApiController>().Debug("{Count} partitions of {ChunkSize} BookingId are created", partitionSize, chunkSize);

        return partitions;
    }

    private static int GetChunkSize(int totalCount)
    {
        // Lists of up to 100 use chunks of 10. Up to 500 the chunk is a tenth, never below 10 (300
        // gives 30). Above that it is a hundredth, never below 100 (2,000 gives 100 and 50,000
        // gives 500).
        return totalCount switch
        {
            <= 100 => 10,
            <= 500 => Math.Max(totalCount / 10, 10),
            _ => Math.Max(totalCount / 100, 100)
        };
    }

    [HttpPost]
    public async Task<DataProcessResult> Ingest([FromBody] IngestModel[] model, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(model);
        // Every item is validated before the context is opened, so one invalid entry rejects the
        // whole request.
        model.ForEach(n => n.Validate());

        await using var context = GetDataContext("Track ingest is requesting.");
        var userEmail = UserContext.Current.GetEmail();

        var recognizedCount = 0;
        var taskIdList = new List<Guid>();
        var runList = new List<(string TaskName, Guid Guid)>();
        var createdList = new List<(string TaskName, Guid Guid)>();
        var skippedList = new List<DataProcessResult.SkippedId>();
        var errors = new List<string>();

        foreach (var schemeIngest in model)
        {
            // A scheme's items are joined with single spaces into one text, and
            // PushNewItemsForSchemeAsync is called once per scheme in request order.
            var pnrText = string.Join(' ', schemeIngest.Items);
            var result = await PushNewItemsForSchemeAsync(context, schemeIngest.SchemeGuid, pnrText, ct: ct, userEmail: userEmail);
            
            recognizedCount += result.RecognizedCount;
            if (result.TaskId != null)
                taskIdList.Add(result.TaskId.Value);

            if (result.Error.IsNotEmpty())
                errors.Add(result.Error);
        }

        // Recognized counts are summed and errors joined by newlines. Only the first collected
        // task id is returned, or null when no scheme produced one.
        return new DataProcessResult(recognizedCount, runList, createdList, skippedList, string.Join('\n', errors), taskIdList.Count == 0? null: taskIdList[0]);
    }

    [HttpGet]
    public ActionResult Settings()
    {
        var systemEmail = EmailSettings.SendEmailNameFrom;
        var systemEmailFrom = EmailSettings.SendEmailFrom;
        // One default instance of each filter type is returned.
        var filters = new PassengerTrackerFilter[]
        {
            new PassengerTrackerLocationFilter(),
            new PassengerTrackerCarrierFilter(),
        };

        return Json(new
                    {
                        Filters = filters,
                        LocationFilterTypes = Enum.GetValues(typeof(PassengerTrackerLocationFilterTypeEnum))
                                                  .Cast<PassengerTrackerLocationFilterTypeEnum>()
                                                  .Select(n => new
                                                             {
                                                                 Name = n.ToHumanString(),
                                                                 Value = n,
                                                                 Enabled = true
                                                             })
                                                  .ToArray(),
                        SystemEmail = systemEmail,
                        SystemEmailFrom = systemEmailFrom
                    });
    }

    [HttpPost]
    public ActionResult FindLocations([FromBody] FindLocationsModel model)
    {
        // This action is synchronous and disposes the context with a plain using.
        using var context = GetDataContext($"\"{model.Query}\" places are requesting.");
        var places = PlaceService.FindCountriesAndCities(model.Query, context);

        return Json(new
                    {
                        Places = places
                    });
    }

    public class TracksAllModel
    {
        public string Json { get; set; }
    }

    public class RequestTracksModel: ActionModel
    {
        public string Json { get; set; }
        public string RequestId { get; set; }

        public override void ValidateModel()
        {
            base.ValidateModel();

            // Both fields are required, and RequestId is sent with every hub message for the
            // request.
            if (Json.IsEmpty())
                throw new ArgumentNullException(nameof(Json));

            if (RequestId.IsEmpty())
                throw new ArgumentNullException(nameof(RequestId));
        }
    }

    public class IngestModel: ActionModel
    {
        public GdsEnum Gds { get; set; }
        public Guid SchemeGuid { get; set; }
        public string[] Items { get; set; }

        public override void ValidateModel()
        {
            base.ValidateModel();

            // Rejects an unknown GDS, an empty scheme GUID, and a null or empty Items array.
            if (Gds == GdsEnum.Unknown)
                throw new ArgumentException($"Unsupported GDS {Gds}.");

            if (SchemeGuid == Guid.Empty)
                throw new ArgumentNullException(nameof(SchemeGuid));

            if (Items == null)
                throw new ArgumentNullException(nameof(Items));

            if (Items.Length == 0)
                throw new ArgumentException("Items is empty.");
        }
    }

    public class FindLocationsModel
    {
        public string Query { get; set; }
    }
}
