/*
 * Serves paged radar tracks for a time window. The window is derived from a sequence id, read as
 * DateTime ticks, and an overlap in seconds. Index and Index_Test share GetTracksAsync and differ
 * only in the period delegate they pass, while Changes builds its own window and calls the change
 * list instead. Each request opens a data context, which is always disposed in a finally block.
 * The SequenceId returned holds ticks that the client sends back on its next request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using NodaTime;
using BrivoLio;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Radar;
using EVDEFEN.Web.Services.Radar.Data;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize]
public class RadarApiController : BaseApiController
{
    /// <summary>
    /// Upper bound, in seconds, for timeOverlap; a value outside 0..3600 is reset to 0, not clamped
    /// to 3600.
    /// </summary>
    private const int MaxOffsetLimit = 3600;

    /// <summary>
    /// A page size that is missing, below 1 or above this value is replaced by this value.
    /// </summary>
    private const int MaxPageSize = 1000;

    private readonly IRadarService _radarService;

    /// <summary>
    /// Lets GetTracksAsync pick how the start and end of the window are computed.
    /// </summary>
    private delegate (DateTime StartTimeUtc, DateTime EndTimeUtc) GetPeriodDelegate(int timeOverlap, long sequenceId);

    public RadarApiController(IRadarService radarService)
    {
        _radarService = radarService;
    }

    [NoCache]
    [HttpGet]
    public async Task<ChunkResult<RadarTrack>> Index(int? timeOverlap, int? page, int? pageSize, long? sequenceId, CancellationToken ct)
    {
        return await GetTracksAsync(timeOverlap, page, pageSize, sequenceId, GetPeriod, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Number of days that GetDebugPeriod moves the start of the window back.
    /// </summary>
    private const int TestPeriodInDays = 90;

    /// <summary>
    /// Source of the random shifts applied to tracks in Index_Test.
    /// </summary>
    private readonly Random _random = new();

    [NoCache]
    [HttpGet]
    public async Task<ChunkResult<RadarTrack>> Index_Test(int? timeOverlap, int? page, int? pageSize, long? sequenceId, CancellationToken ct)
    {
        var result = await GetTracksAsync(timeOverlap, page, pageSize, sequenceId, GetDebugPeriod, ct).ConfigureAwait(false);

        foreach (var track in result.Data)
        {
            var durationInMinutes = (track.ArrivalTime - track.DepartureTime).TotalMinutes;
            // Generate random shift of actual departure time to beginning till the end of flight.
            // As consequence, tracks will move randomly inside 'periodBeginTime...periodEndTime' interval.
            var diff = _random.Next(0, (int)durationInMinutes);
            // Anchors the departure to the current time, so the track appears partway through its
            // flight; the fractional duration is kept.
            track.DepartureTime = DateTime.UtcNow.AddMinutes(-diff);
            track.ArrivalTime = track.DepartureTime.AddMinutes(durationInMinutes);
        }

        return result;
    }

    [NoCache]
    [HttpGet]
    public async Task<ChunkResult<RadarTrack>> Changes(int timeOverlap, long sequenceId, int? page, int? pageSize, CancellationToken ct)
    {
        // timeOverlap is required here, so only the range is checked.
        if (timeOverlap is < 0 or > MaxOffsetLimit)
        {
            timeOverlap = 0;
        }

        // Changes needs a prior sequence id; zero is rejected.
        if (sequenceId == 0)
        {
            throw new ArgumentNullException(nameof(sequenceId));
        }

        if (page is null or < 1)
        {
            page = 1;
        }

        if (pageSize is null or < 1 or > MaxPageSize)
        {
            pageSize = MaxPageSize;
        }

        // Example: with an overlap of 60, start is the sequence time plus 60 s and end is the
        // sequence time plus 120 s.
        var startTimeUtc = new DateTime(sequenceId).AddSeconds(timeOverlap);
        var endTimeUtc = startTimeUtc.AddSeconds(timeOverlap);
        var context = GetDataContext($"Radar track changes are requesting for {timeOverlap} seconds (page={page}, size={pageSize}, sequenceId={sequenceId}).");
        try
        {
            var result = await _radarService.GetChangesListAsync(startTimeUtc, endTimeUtc, page.Value, pageSize.Value, context, ct).ConfigureAwait(false);
            // Returning the start ticks makes the next call begin one overlap later.
            result.SequenceId = startTimeUtc.Ticks;// Actual time of sequence will be used for next request
            return result;
        }
        finally
        {
            // Runs even when the service call throws or is cancelled.
            if (context is not null) await context.DisposeAsync();
        }
    }

    private async Task<ChunkResult<RadarTrack>> GetTracksAsync(int? timeOverlap, int? page, int? pageSize, long? sequenceId, GetPeriodDelegate periodDelegate, CancellationToken ct)
    {
        if (timeOverlap is null or < 0 or > MaxOffsetLimit)
        {
            timeOverlap = 0;
        }

        if (page is null or < 1)
        {
            page = 1;
        }

        if (pageSize is null or < 1 or > MaxPageSize)
        {
            pageSize = MaxPageSize;
        }

        // Without a sequence id only the first page is allowed, because later pages need the id
        // from the first response to keep the same window.
        if (sequenceId is null or 0)
        {
            if (page != 1)
            {
                throw new ArgumentNullException(nameof(sequenceId));
            }
            // A null id becomes 0, which GetPeriod reads as "use the current time".
            sequenceId = 0;
        }

        (DateTime startTimeUtc, DateTime endTimeUtc) = periodDelegate(timeOverlap.Value, sequenceId.Value);
        var context = GetDataContext($"Radar tracks are requesting for {timeOverlap} seconds (page={page}, size={pageSize}, sequenceId={sequenceId}).");
        try
        {
            var result = await _radarService.GetListAsync(startTimeUtc, endTimeUtc, page.Value, pageSize.Value, context, ct).ConfigureAwait(false);
            // Echoes the client's id so all pages share one window; on a first request it returns
            // the computed start instead.
            result.SequenceId = (sequenceId.Value != 0) ? sequenceId.Value : startTimeUtc.Ticks;// Actual time of sequence will be used for next request
            return result;
        }
        finally
        {
            if (context is not null) await context.DisposeAsync();
        }
    }

    private static (DateTime StartTimeUtc, DateTime EndTimeUtc) GetPeriod(int timeOverlap, long sequenceId)
    {
        // When sequenceId is not changed, current system time is used to calculate a period of tracks
        // When sequenceId is set to actual time, given time is used as beginning of period of tracks
        var startTimeUtc = (sequenceId == 0) ? DateTime.UtcNow : new DateTime(sequenceId);
        // The window runs forward from the start; an overlap of 0 gives a zero-length window.
        var endTimeUtc = startTimeUtc.AddSeconds(timeOverlap);
        return (startTimeUtc, endTimeUtc);
    }

    /// <summary>
    /// Only the start moves 90 days back, so the window spans 90 days plus the overlap.
    /// </summary>
    private static (DateTime StartTimeUtc, DateTime EndTimeUtc) GetDebugPeriod(int timeOverlap, long sequenceId)
    {
        (DateTime StartTimeUtc, DateTime EndTimeUtc) = GetPeriod(timeOverlap, sequenceId);
        // For debugging only, shift departure datetime start by 90 days back
        return (StartTimeUtc.AddDays(-TestPeriodInDays), EndTimeUtc);
    }
}
