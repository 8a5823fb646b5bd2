/*
 * Serves paged radar tracks from booked GDS flight segments: both list calls build backend filters
 * on the segments' UTC times and share GetPageAsync, which loads every match, sorts by departure
 * and cuts the requested page in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Radar.Data;

namespace EVDEFEN.Web.Services.Radar;

/// <summary>
/// Radar tracks are the booked flight segments: the list holds those in the air at some time of
/// the period, the changes those that take off in it.
/// </summary>
public class RadarService : IRadarService
{
	/// <summary>
	/// Overlap test: departure at or before the end and arrival at or after the start, so for
	/// 10:00–12:00 a 09:00–10:30 flight counts and one departing 12:30 does not.
	/// </summary>
	public Task<ChunkResult<RadarTrack>> GetListAsync(DateTime startTimeUtc, DateTime endTimeUtc, int page, int pageSize, DataContext context, CancellationToken ct) =>
		GetPageAsync([new BackendParameter("DepartureDateTimeUtc", endTimeUtc, BackendParameterCompareEnum.LE), new BackendParameter("ArrivalDateTimeUtc", startTimeUtc, BackendParameterCompareEnum.GE)], page, pageSize, context, ct);

	/// <summary>
	/// Half-open range: a segment departing exactly at endTimeUtc falls into the next period.
	/// </summary>
	public Task<ChunkResult<RadarTrack>> GetChangesListAsync(DateTime startTimeUtc, DateTime endTimeUtc, int page, int pageSize, DataContext context, CancellationToken ct) =>
		GetPageAsync([new BackendParameter("DepartureDateTimeUtc", startTimeUtc, BackendParameterCompareEnum.GE), new BackendParameter("DepartureDateTimeUtc", endTimeUtc, BackendParameterCompareEnum.LT)], page, pageSize, context, ct);

	private static async Task<ChunkResult<RadarTrack>> GetPageAsync(List<BackendParameter> filters, int page, int pageSize, DataContext context, CancellationToken ct)
	{
		var segments = await ObjectFabric.SearchObjectsAsync<GdsFlightSegment>(filters, context, ct).ConfigureAwait(false);
		// page is one-based: page 2 of size 20 skips the first 20 sorted tracks.
		var tracks = segments.Select(n => new RadarTrack { DepartureTime = n.GetDepartureDateTimeUtc(context), ArrivalTime = n.GetArrivalDateTimeUtc(context) })
			.OrderBy(n => n.DepartureTime).Skip((page - 1) * pageSize).Take(pageSize).ToArray();
		// The result gets the total match count, a zero-based page index and a rounded-up page
		// count, so 45 segments at 20 per page give 3 pages.
		return new ChunkResult<RadarTrack>(segments.Count, page - 1, null, tracks, (segments.Count + pageSize - 1) / pageSize);
	}
}
