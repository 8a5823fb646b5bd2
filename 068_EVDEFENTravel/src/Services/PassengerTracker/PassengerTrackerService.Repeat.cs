/*
 * Builds passenger tracks for a list of booking ids. Bookings are processed concurrently, with a
 * semaphore limiting how many run at once, and every filter's operator must match before the first
 * location filter's operator creates the tracks. All bookings share one static `PlaceBag` cache. A
 * failure for one booking is logged and collected beside the successful tracks. A failure outside
 * that loop gives a result holding only the error message. `GetLocationCodes` sorts place codes
 * into city and country lists by length.
 */
using System.Collections.Concurrent;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

namespace EVDEFEN.Travel.Services.PassengerTracker
{
	/// <summary>
	/// Passengers track service.
	/// </summary>
	public static class PassengerTrackerService
	{		
		/// <summary>
		/// Gets passengers routes.
		/// </summary>
		/// <param name="filters">Location filters.</param>
		/// <returns>List of routes.</returns>
		public static async Task<BookingTrackResult> GetTracksAsync(string[] bookingIdList, PassengerTrackerFilters filters, CancellationToken ct)
		{			
			// Any exception that escapes the per-booking handling is turned into an error result
			// instead of propagating to the caller.
			try
			{
				return await GetTracksAsync(bookingIdList, filters, _placeBag, ct).ConfigureAwait(false);
			}
			catch(Exception error)
			{
				var errorMessage = error.GetOriginalExceptionMessage();
				Log.ForContext(typeof(PassengerTrackerService)).Error(error, "Unable to get passengers tracks: {Error}", errorMessage);
				return new BookingTrackResult(errorMessage);
			}
		}
		
		private static async Task<BookingTrackResult> GetTracksAsync(string[] bookingIdList, PassengerTrackerFilters filters, PlaceBag placeBag, CancellationToken ct)
		{
			var errorBag = new ConcurrentBag<string>();
			var trackBag = new ConcurrentBag<BookingTrack>();			
			var parallelism = GetParallelism();
			// The initial and maximum counts are both `parallelism`, so at most that many bookings
			// hold an open data context at once.
			var semaphor = new SemaphoreSlim(parallelism, parallelism);
			var tasks = bookingIdList.Select(async bookingId =>
			{
				try
				{
					// The wait sits outside the inner try/finally, so a cancelled wait never
					// releases a slot it did not take. The cancellation is caught below and
					// recorded as that booking's error.
					await semaphor.WaitAsync(ct).ConfigureAwait(false);
					try
					{
						// Each booking gets its own data context, which is disposed before its
						// semaphore slot is released.
						await using(var context = DataContext.WebDataContext($"Passengers track for booking \"{bookingId}\" is requesting."))
						{
							var tracks = await GetTracksAsync(bookingId, filters, placeBag, context, ct).ConfigureAwait(false);
							foreach(var track in tracks)
							{
								trackBag.Add(track);
							}							
						}
					}
					finally
					{
						semaphor.Release();
					}
				}
				catch(Exception error)
				{
					var errorMessage = error.GetOriginalExceptionMessage();
					Log.ForContext(typeof(PassengerTrackerService)).Error(error, "Getting track for {BookingId} booking is failed", bookingId);
					errorBag.Add(errorMessage);
				}
			});
			// `Select` is lazy, so enumerating it here is what starts every booking task.
			await Task.WhenAll(tasks).ConfigureAwait(false);
			return new BookingTrackResult(trackBag.ToArray(), errorBag.ToArray());
		}
				
		private static async Task<IList<BookingTrack>> GetTracksAsync(string bookingId, PassengerTrackerFilters filters, PlaceBag placeBag, DataContext context, CancellationToken ct)
		{
			var gdsBooking = await BookingService.GetAsync(bookingId, context, ct).ConfigureAwait(false);
			var gdsSegments = await PassengerTrackerDataSource.GetSegmentsAsync(bookingId, context, ct).ConfigureAwait(false);
			// Filters act as a logical AND. The first one that fails yields an empty track list,
			// which adds no tracks and no error.
			foreach(var filter in filters.List)
			{
				if(!filter.GetOperator().Match(gdsBooking, gdsSegments, context))
				{
					return new List<BookingTrack>();
				}
			}
			// Only the first location filter creates tracks. If there is none, the exception is
			// caught per booking and recorded as an error.
			var locationFilter = filters.List.FirstOrDefault(n => n.IsLocation);
			if(locationFilter == null) throw new Exception("Unable to get main location filter.");
			return await ((ILocationFilterOperator)locationFilter.GetOperator()).CreateTracksAsync(gdsBooking, gdsSegments, placeBag, context, ct).ConfigureAwait(false);
		}
		
		private static int GetParallelism()
		{
			// 32 is a floor. With 4 processors max(16, 32) = 32, and with 16 processors max(64,
			// 32) = 64.
			return Math.Max(Environment.ProcessorCount * 4, 32);
		}		
				
		private static readonly PlaceBag _placeBag = new PlaceBag();

		/// <summary>
		/// Gets place codes.
		/// </summary>
		/// <param name="value">Input value.</param>
		/// <returns>City codes, country codes.</returns>
		public static (IList<string>, IList<string>) GetLocationCodes(string value)
		{
			return GetLocationCodes(value.SplitToArray());
		}
		
		/// <summary>
		/// Gets place codes.
		/// </summary>
		/// <param name="values">Input values.</param>
		/// <returns>City codes, country codes.</returns>
		public static (IList<string>, IList<string>) GetLocationCodes(IList<string> values)
		{
			var cityCodes = new List<string>();
			var countryCodes = new List<string>();
			// Codes are upper-cased, so matching ignores case. For example ["par", "fr"] gives
			// cities [PAR] and countries [FR]. A code of any other length, such as "X", throws and
			// fails the whole call.
			var codes = values.Select(n => n.ToUpper()).ToArray();
			foreach(var code in codes)
			{
				if(code.Length == 3)
				{
					cityCodes.Add(code);
				}
				else if(code.Length == 2)
				{
					countryCodes.Add(code);
				}
				else
				{
					throw new Exception("Unexpected place code \"{0}\".".FormatWith(code));
				}
			}
			return (cityCodes, countryCodes);
		}
	}
}
