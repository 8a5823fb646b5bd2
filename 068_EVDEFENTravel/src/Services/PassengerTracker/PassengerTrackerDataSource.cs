/*
 * Reads passenger-tracking data from the database for a set of filters: a raw SQL query returns
 * the matching booking ids, and for each booking the flight segments and passengers are loaded
 * through the object search. Places are resolved separately by code and type. The SQL text and its
 * parameter names both come from the filters, so they must agree. All methods are static, share no
 * state, and use the caller's data context and cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Serilog;
using Serilog.Context;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker;

[PublicAPI]
public static class PassengerTrackerDataSource
{

	public static async Task<IList<string>> GetBookingIdListAsync(PassengerTrackerFilters filters, DataContext context, CancellationToken ct)
	{
		var sw = Stopwatch.StartNew();
		// The SQL is generated before the try block so that the catch can put it in the error
		// message.
		var sql = PassengerTrackerSqlGenerator.GetBookingIdList(filters);
		try
		{
			var db = ObjectFabric.DefaultDbBackend ?? throw new Exception("Unable to get backend for \"GdsFlightSegment\".");
			var connection = await db.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
			var bookingIdList = new List<string>();
			await using var cmd = connection.Command(sql);
			// CommandTimeout is in seconds, so the query may run for up to five minutes.
			cmd.CommandTimeout = 300;
			// Several filters can supply the same parameter; DistinctBy keeps the first value for
			// each name, so each name is bound only once.
			foreach (var (name, value) in filters.List.SelectMany(n => n.SqlParameters).DistinctBy(n => n.Key))
			{
				var parameter = cmd.CreateParameter();
				parameter.ParameterName = name;
				parameter.Value = value;
				cmd.Parameters.Add(parameter);
			}
			await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
			while (await reader.ReadAsync(ct).ConfigureAwait(false))
				bookingIdList.Add(reader.GetString(0));
			Log.ForContext(typeof(PassengerTrackerDataSource)).Debug(
				"{Count} booking ids are received for {Elapsed} SQL: {Sql}", 
				bookingIdList.Count, sw.ElapsedMilliseconds, sql);
			return bookingIdList;
		}
		catch (Exception ex)
		{
			// Every failure is rewrapped with the elapsed milliseconds and the SQL text, including
			// cancellation, which then surfaces as a plain Exception.
			throw new Exception(
				$"PassengerTrackerDataSource.GetBookingIdListAsync failed. Time={sw.ElapsedMilliseconds}, SQL={sql}", ex);
		}
	}

	public static async Task<Place> GetPlaceAsync(string placeCode, char placeType, DataContext context, CancellationToken ct)
	{
		// An empty or whitespace code, or the placeholder "---", returns null without querying.
		if (placeCode.IsNullOrWhiteSpace() || placeCode == "---")
			return null;
		var placesList = await Place.SearchInDbAsync(placeCode, context, placeType, ct).ConfigureAwait(false);
		// An exact type match wins; otherwise 'R', 'B' and 'A' each use their own chooser, and any
		// other type falls back to the city chooser.
		var place = placesList.FirstOrDefault(x => x.PlaceType == placeType);
		if (place != null)
			return place;
		switch (placeType)
		{
			case 'R':
				return Place.ChooseRailPlace(placesList, placeCode);
			case 'B':
				return Place.ChooseBusPlace(placesList, placeCode);
			case 'A':
				return Place.ChooseAirPlace(placesList, placeCode);
		}
		return Place.ChooseCityPlace(placesList, placeCode);
	}

	public static async Task<GdsFlightSegment[]> GetSegmentsAsync(string bookingId, DataContext context, CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>
		{
			new(nameof(GdsFlightSegment.GdsBookingId), bookingId, BackendParameterCompareEnum.EQ)
		};
		var segments = await ObjectFabric.SearchObjectsAsync
			<GdsFlightSegment>(searchParameters, context, false, ct).ConfigureAwait(false);
		// Informational segments are dropped, and the rest are ordered by UTC departure, so the
		// itinerary order does not depend on storage order.
		return segments
			.Where(fs => !fs.IsInformational)
			.OrderBy(fs => fs.GetDepartureDateTimeUtc(context)).ToArray();
	}

	public static async Task<IList<GdsPassenger>> GetPassengersAsync(string bookingId, DataContext context, CancellationToken ct)
	{
		// The booking filter uses the GdsFlightSegment property name as the field name, and
		// passengers come back sorted by PaxIndex ascending.
		var searchParameters = new List<BackendParameter>
		{
			new(nameof(GdsFlightSegment.GdsBookingId), bookingId, BackendParameterCompareEnum.EQ), 
			new(nameof(GdsPassenger.PaxIndex), "ASC", BackendParameterCompareEnum.SortOrder)
		};
		var passengers = await ObjectFabric.SearchObjectsAsync
			<GdsPassenger>(searchParameters, context, false, ct).ConfigureAwait(false);
		// Deleted passengers are removed after loading, and the PaxIndex order is kept.
		return passengers.Where(n => !n.IsDeleted).ToArray();
	}

}
