/*
 * Paged radar track queries over a UTC time window that return chunks of results.
 * GetChangesListAsync takes the same window, page and page size as GetListAsync, and both run
 * against a DataContext the caller supplies.
 */
using System.Threading.Tasks;
using System.Threading;
using System;

using BrivoLio;

using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Radar.Data;

namespace EVDEFEN.Web.Services.Radar;

public interface IRadarService
{
	Task<ChunkResult<RadarTrack>> GetListAsync(DateTime startTimeUtc, DateTime endTimeUtc, int page, int pageSize, DataContext context, CancellationToken ct);

	Task<ChunkResult<RadarTrack>> GetChangesListAsync(DateTime startTimeUtc, DateTime endTimeUtc, int page, int pageSize, DataContext context, CancellationToken ct);
}
