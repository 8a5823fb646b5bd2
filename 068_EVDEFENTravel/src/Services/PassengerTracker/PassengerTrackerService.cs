/*
 * Builds passenger tracks for a list of booking ids under a set of filters. Each booking is
 * handled in its own task with its own data context, and a semaphore limits how many run at once.
 * A booking passes only if every filter operator matches, and the first location filter then
 * builds its tracks. Per-booking failures are logged and collected as error strings instead of
 * stopping the run, and carrier names are filled in once all tracks are gathered. GetLocationCodes
 * splits place codes into city and country lists for the filter operators.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;
using Serilog;
using BelbeRix.Web;

namespace EVDEFEN.Travel.Services.PassengerTracker;

public static class PassengerTrackerService
{
    /// <summary>
    /// One place cache shared by all calls, so city and airport lookups are reused across requests.
    /// </summary>
    private static readonly PlaceBag _placeBag = new();

    public static async Task<BookingTrackResult> GetTracksAsync(string[] bookingIdList, PassengerTrackerFilters filters, CancellationToken ct)
    {
        // Any failure becomes a BookingTrackResult carrying the message instead of being rethrown.
        try
        {
            return await GetTracksAsync(bookingIdList, filters, _placeBag, ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            var error = Utils.GetOriginalExceptionMessage(ex);
            
            Log.ForContext(typeof(PassengerTrackerService)).Error(ex, "Unable to get passengers tracks: {Error}", error);
            return new BookingTrackResult(error);
        }
    }

    private static async Task<BookingTrackResult> GetTracksAsync(string[] bookingIdList, PassengerTrackerFilters filters, PlaceBag placeBag, CancellationToken ct)
    {
        var errorBag = new ConcurrentBag<string>();
        var trackBag = new ConcurrentBag<BookingTrack>();

        // Используем ограниченный параллелизм
        var parallelism = GetParallelism();
        var semaphor = new SemaphoreSlim(parallelism, parallelism);

        var tasks = bookingIdList.Select(async bookingId =>
        {
            try
            {
                // Waiting inside the outer try sends a cancellation to errorBag; the inner try is
                // not yet entered, so no Release happens for a slot that was never taken.
                await semaphor.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    // Each booking gets its own context, disposed before its slot is released.
                    await using var context = DataContext.WebDataContext($"Passengers track for booking \"{bookingId}\" is requesting.");
                    var tracks = await GetTracksAsync(bookingId, filters, placeBag, context, ct).ConfigureAwait(false);
                    foreach (var track in tracks)
                        trackBag.Add(track);
                }
                finally
                {
                    semaphor.Release();
                }
            }
            catch (Exception ex)
            {
                var error = Utils.GetOriginalExceptionMessage(ex);
                Log.ForContext(typeof(PassengerTrackerService)).Error(ex, "Getting track for {BookingId} booking is failed", bookingId);
                errorBag.Add(error);
            }
        });

        // Each task catches its own errors, so WhenAll completes with every booking either tracked
        // or reported.
        await Task.WhenAll(tasks).ConfigureAwait(false);

        var tracksResult = trackBag.ToArray();
        // Runs after all tasks finish, so carrier names are looked up in one batch.
        AssignCarrierNames(tracksResult);

        return new BookingTrackResult(tracksResult, errorBag.ToArray());
    }

    private static void AssignCarrierNames(BookingTrack[] tracks)
    {
        var carrierCodes = tracks
            .Select(GetPreferredCarrierCode)
            .Where(n=>n.IsNotEmpty())
            .Distinct()
            .ToArray();
        // With no carrier codes, no context is opened.
        if(carrierCodes.Length==0)
            return;

        using var context = DataContext.WebDataContext("Passenger tracker carrier names are requesting.");
        // Grouping by code keeps the first name when the lookup returns a code more than once.
        var carrierNameMap = CarrierService.FindCarriers(carrierCodes, context)
            .GroupBy(n => n.Code)
            .ToDictionary(n => n.Key, m => m.First().Name);

        foreach (var track in tracks)
        {
            var carrierCode = GetPreferredCarrierCode(track);
            if (carrierCode.IsNotEmpty() && carrierNameMap.TryGetValue(carrierCode, out var carrierName))
                track.CarrierName = carrierName;
        }
    }

    private static string GetPreferredCarrierCode(BookingTrack track)
    {
        // The departure carrier wins; the arrival carrier is used only when the departure one is
        // empty.
        return track.DepartureCarrierCode.IsNotEmpty()
            ? track.DepartureCarrierCode
            : track.ArrivalCarrierCode;
    }

    private static async Task<IList<BookingTrack>> GetTracksAsync(string bookingId, PassengerTrackerFilters filters, PlaceBag placeBag, DataContext context, CancellationToken ct)
    {
        var gdsBooking = await BookingService.GetAsync(bookingId, context, ct).ConfigureAwait(false);
        var gdsSegments = await PassengerTrackerDataSource.GetSegmentsAsync(bookingId, context, ct).ConfigureAwait(false);
        
        foreach (var filter in filters.List)
        {
            // Filters act as AND: the first operator that does not match ends the booking with no
            // tracks.
            if (!filter.GetOperator().Match(gdsBooking, gdsSegments, context))
                return new List<BookingTrack>();
        }

        var locationFilter = filters.List.FirstOrDefault(n => n.IsLocation);
        // Thrown inside the per-booking task, this becomes one entry in the error list, which also
        // happens when the filter list is empty.
        if (locationFilter == null)
            throw new Exception("Unable to get main location filter.");

        return await ((ILocationFilterOperator)locationFilter.GetOperator()).CreateTracksAsync(gdsBooking, gdsSegments, placeBag, context, ct).ConfigureAwait(false);
    }

    private static int GetParallelism()
    {
        // At least 32: 4 processors give max(16, 32) = 32, and 16 processors give 64.
        return Math.Max(Environment.ProcessorCount * 4, 32);
    }
    
    public static (IList<string>,IList<string>) GetLocationCodes(string value)
    {
        return GetLocationCodes(value.SplitToArray());
    }
    
    public static (IList<string>,IList<string>) GetLocationCodes(IList<string> values)
    {
        var cityCodes = new List<string>();
        var countryCodes = new List<string>();

        // Codes are upper-cased first, so ["lon", "gb"] yields city LON and country GB; a code of
        // any other length, such as "LOND", throws.
        var map = values.Select(n => n.ToUpper()).ToArray();
        
        foreach (var cityOrCountryCode in map)
        {
            if(cityOrCountryCode.Length==3)
                cityCodes.Add(cityOrCountryCode);
            else if(cityOrCountryCode.Length==2)
                countryCodes.Add(cityOrCountryCode);
            else
                throw new Exception("Unexpected place code \"{0}\".".FormatWith(cityOrCountryCode));
        }
        
        return (cityCodes, countryCodes);
    }
}
