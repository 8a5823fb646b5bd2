/*
 * Recomputes a GDS booking's route fields (departure, destination, return point, end route, route
 * string, one-way flag and the departure and return UTC times) from its flight segments that are
 * not marked missed. When a history is supplied and those segments are unusable, it uses the
 * segments of the last stable history snapshot instead. The chosen segments go to
 * BuildRouteDescriptorAsync, and the returned descriptor fills the booking. UTC times come from
 * looking up each place by IATA code and converting its local time.
 */
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
{
	public static async Task UpdateBookRoutesAsync(DataContext context, GdsBooking book, ItineraryHistory history = null, CancellationToken ct = default(CancellationToken))
	{
		IFlightSegment[] gdsSegmentArray = (from x in book.GetSegments(context).OfType<GdsFlightSegment>()
		where !x.IsMissed
		select x).ToArray<IFlightSegment>();
		// Fallback applies only with a history and either no segments or any non-informational
		// segment whose status is not "HK".
		if (history != null && (gdsSegmentArray.Length == 0 || gdsSegmentArray.Any((IFlightSegment x) => !x.IsInformational && x.Status != "HK")))
		{
			HistorySnapshot lastStableSnapshot = HistorySnapshot.GetLastStableSnapshot(context, history);
			if (lastStableSnapshot?.Segments == null)
			{
				Log.ForContext<GdsBackendBase>().Debug("UpdateBookRoutesAsync: Cannot GetLastStableSnapshot for {Pnr}", book.PNR);
			}
			// Becomes null when no stable snapshot with segments exists, so
			// BuildRouteDescriptorAsync then receives null.
			gdsSegmentArray = lastStableSnapshot?.Segments?.ToArray<IFlightSegment>();
		}
		RouteDescriptor rd = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, gdsSegmentArray, ct).ConfigureAwait(continueOnCapturedContext: false);
		if (rd != null)
		{
			// The old route and journey are captured before any assignment so that the change
			// timestamps below compare against the pre-update values.
			string route = book.Route;
			string journey = book.Journey;
			book.DepartureCode = rd.StartFromCode;
			book.DepartureLocalTime = rd.StartLocalTime;
			// A UTC time is derived only when both the code and the local time exist; otherwise it
			// is cleared so a stale value cannot remain.
			if (!string.IsNullOrWhiteSpace(book.DepartureCode) && book.DepartureLocalTime.HasValue)
			{
				// Only the first place found for the code is used; if none is found, the UTC time
				// stays null.
				Place place = (await Place.FindOrCreatePlacesByIataCodeAsync(book.DepartureCode, context, false, ct, 'U').ConfigureAwait(continueOnCapturedContext: false))?.FirstOrDefault();
				book.DepartureUtcTime = ((place != null) ? new DateTime?(place.LocalTimeToUtc(context, book.DepartureLocalTime.Value)) : null);
			}
			else
			{
				book.DepartureUtcTime = null;
			}
			book.DestinationCode = rd.DestinationCode;
			book.EndRouteCode = rd.EndRoute;
			book.Route = rd.Route;
			book.ReturnPlaceCode = rd.ReturnFromCode;
			book.ReturnLocalTime = rd.ReturnLocalTime;
			book.IsOneWay = rd.OneWay;
			if (!string.IsNullOrWhiteSpace(book.ReturnPlaceCode) && book.ReturnLocalTime.HasValue)
			{
				Place place2 = (await Place.FindOrCreatePlacesByIataCodeAsync(book.ReturnPlaceCode, context, false, ct, 'U').ConfigureAwait(continueOnCapturedContext: false))?.FirstOrDefault();
				book.ReturnUtcTime = ((place2 != null) ? new DateTime?(place2.LocalTimeToUtc(context, book.ReturnLocalTime.Value)) : null);
			}
			else
			{
				book.ReturnUtcTime = null;
			}
			// An empty previous route means this is the first computation, so no change timestamp
			// is recorded.
			if (!string.IsNullOrEmpty(route) && book.Route != route)
			{
				book.RouteChangedUtc = UnitTestHelpers.UtcNow;
			}
			if (!string.IsNullOrEmpty(journey) && book.Journey != journey)
			{
				book.JourneyChangedUtc = UnitTestHelpers.UtcNow;
			}
		}
		// The fatal log covers a booking that had segments and a history yet ended without a
		// departure code, including the case where rd was null.
		if (string.IsNullOrWhiteSpace(book.DepartureCode) && gdsSegmentArray != null && gdsSegmentArray.Length != 0 && history != null)
		{
			Log.ForContext<GdsBackendBase>().Fatal("UpdateBookRoutesAsync:\nroute: {Route}\nsegments:\n\t{Segments}", rd?.ToString() ?? " is null", string.Join("\r\n\t", gdsSegmentArray.Select((IFlightSegment s) => s.ToHumanString(false))));
		}
		Log.ForContext<GdsBackendBase>().Debug("UpdateBookRoutesAsync: Calculated reservation {Pnr} route points:\nHasHistory: {HasHistory}\nDeparture: {DepartureCode}\nDestination: {DestinationCode}\nReturn from point: {ReturnPlaceCode}\nEnd route: {EndRouteCode}\nRoute: {Route}", new object[7] { book.PNR, history != null, book.DepartureCode, book.DestinationCode, book.ReturnPlaceCode, book.EndRouteCode, book.Route });
	}
}
