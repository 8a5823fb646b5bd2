/*
 * Wraps another IBookingService and keeps its results in an IMemoryCache for 15 minutes, under
 * string keys built from the method kind and the booking id, PNR or GDS. Every read goes through
 * one of two GetFromCacheOrLoadAsync overloads: check the cache, wait on a per-key SemaphoreSlim,
 * check again, then call the inner service and store what it returns. The PNR lookups use the
 * overload that also stores null results for one minute. The id-based reads throw on a blank id.
 * The two Invalidate methods remove entries from the cache and then pass the call to the inner
 * service.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Bookings;

/// <summary>
/// Decorator that caches BookingService results.
/// </summary>
public sealed class CachingBookingService : IBookingService
{
    /// <summary>
    /// _keyLocks starts empty and only holds semaphores for keys that are being loaded at that
    /// moment.
    /// </summary>
    public CachingBookingService(IBookingService inner, IMemoryCache cache)
    {
        _inner = inner;
        _cache = cache;
        _keyLocks = new ConcurrentDictionary<string, SemaphoreSlim>();
    }

    public async Task<BookingDto> FindAsync(string pnr, DataContext context, CancellationToken ct)
    {
        // A blank PNR returns null at once, without reading the cache or calling the inner
        // service.
        if (string.IsNullOrWhiteSpace(pnr)) return null;

        // pnr find returns BookingDto?; cache positive values for 15m, misses for 1m
        var key = BuildPnrKey(pnr);
        // A stored null counts as a hit in this overload, so a PNR that was not found returns null
        // from the cache until the one-minute entry expires.
        return await GetFromCacheOrLoadAsync(
            key,
            () => _inner.FindAsync(pnr, context, ct),
            BookingTtl,
            NegativeTtl,
            ct
        ).ConfigureAwait(false);
    }

    public async Task<BookingDto> FindAsync(string pnr, GdsEnum gds, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(pnr)) return null;
        // The GDS value is part of the key, so the same PNR looked up under two GDS values is
        // cached as two separate entries.
        var key = BuildPnrGdsKey(pnr, gds);
        return await GetFromCacheOrLoadAsync(
            key,
            () => _inner.FindAsync(pnr, gds, context, ct),
            BookingTtl,
            NegativeTtl,
            ct
        ).ConfigureAwait(false);
    }

    public async Task<BookingDto> GetAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        // Blank ids throw here, before any cache lookup, while the FindAsync methods return null
        // for a blank PNR instead.
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildBookingKey(bookingId);
        // The four-argument overload skips cached nulls on read, so a null result is loaded again
        // on each call instead of being served from the cache.
        var dto = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);
        return dto;
    }

    public async Task<RemarkList> GetRemarksAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildRemarksKey(bookingId);

        var result = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetRemarksAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);
        return result;
    }

    public async Task<IReadOnlyList<PassengerWidgetDto>> GetPassengerWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildPassengerWidgetKey(bookingId);

        var result = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetPassengerWidgetDataAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);
        return result;
    }

    public async Task<SegmentWidgetDto[]> GetSegmentsAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildSegmentsKey(bookingId);

        var result = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetSegmentsAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);
        return result;
    }

    public void InvalidateRemarks(string bookingId)
    {
        if (string.IsNullOrWhiteSpace(bookingId)) return;
        // Our own entry is removed first, then the call is forwarded so that an inner decorator
        // can clear its own state.
        _cache.Remove(BuildRemarksKey(bookingId));
        _inner.InvalidateRemarks(bookingId);
    }

    public void InvalidateBooking(string bookingId)
    {
        if (string.IsNullOrWhiteSpace(bookingId)) return;
        // Only the six id-based keys are removed here; entries under the PNR keys stay until their
        // TTL ends.
        _cache.Remove(BuildBookingKey(bookingId));
        _cache.Remove(BuildTicketsKey(bookingId));
        _cache.Remove(BuildPricingsKey(bookingId));
        _cache.Remove(BuildPassengerWidgetKey(bookingId));
        _cache.Remove(BuildSegmentsKey(bookingId));
        _cache.Remove(BuildRemarksKey(bookingId));
        _inner.InvalidateBooking(bookingId);
    }

    public async Task<IReadOnlyList<TicketWidgetDto>> GetTicketWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildTicketsKey(bookingId);

        var result = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetTicketWidgetDataAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);

        return result;
    }

    public async Task<IReadOnlyList<PricingWidgetDto>> GetPricingWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(bookingId))
            throw new ArgumentNullException(nameof(bookingId));

        var key = BuildPricingsKey(bookingId);

        var result = await GetFromCacheOrLoadAsync(
            key,
            () => _inner.GetPricingWidgetDataAsync(bookingId, context, ct),
            BookingTtl,
            ct
        ).ConfigureAwait(false);

        return result;
    }

    /// <summary>
    /// Loads through a single-flight lock per key; with nullTtl set, a null result is cached for
    /// that shorter time, otherwise it is not stored.
    /// </summary>
    private async Task<T> GetFromCacheOrLoadAsync<T>(
        string key,
        Func<Task<T>> loader,
        TimeSpan ttl,
        TimeSpan? nullTtl,
        CancellationToken ct)
        where T : class
    {
        // First check (no lock)
        if (_cache.TryGetValue(key, out T cached)) return cached;

        // Acquire/create per-key lock
        var gate = _keyLocks.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
        // The wait happens before the try block, so a cancelled wait throws without reaching the
        // finally block and does not release a gate it never entered.
        await gate.WaitAsync(ct);
        try
        {
            // Re-check inside lock
            if (_cache.TryGetValue(key, out cached)) return cached;

            // The loader runs while the gate is held, so concurrent callers for the same key wait
            // here, then find the value at the re-check instead of loading it again.
            var value = await loader().ConfigureAwait(false);

            if (value == null)
            {
                // With no nullTtl, nothing is stored, so the next call runs the loader again.
                if (nullTtl.HasValue)
                    _cache.Set(key, value, new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = nullTtl.Value });
                return default; // caller handles null
            }

            _cache.Set(key, value, new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = ttl });
            return value;
        }
        finally
        {
            // After release, a CurrentCount of 1 means no caller holds the gate, so its dictionary
            // entry is dropped to keep _keyLocks from growing with every key ever requested.
            _ = gate.Release();
            // Trim unused key locks
            if (gate.CurrentCount == 1)
                _ = _keyLocks.TryRemove(key, out _);
        }
    }

    /// <summary>
    /// Same flow as the overload above, but the value is always stored, and cached nulls are
    /// treated as misses on read.
    /// </summary>
    private async Task<T> GetFromCacheOrLoadAsync<T>(
        string key,
        Func<Task<T>> loader,
        TimeSpan ttl,
        CancellationToken ct)
        where T : class
    {
        // First check (no lock)
        if (_cache.TryGetValue(key, out T cached) && cached != null) return cached;

        // Acquire/create per-key lock
        var gate = _keyLocks.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
        await gate.WaitAsync(ct);
        try
        {
            // Re-check inside lock
            if (_cache.TryGetValue(key, out cached) && cached != null) return cached;

            var value = await loader().ConfigureAwait(false);
            // A null value is stored too, but both checks above require a non-null entry, so it
            // never counts as a hit.
            _cache.Set(key, value, new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = ttl });
            return value;
        }
        finally
        {
            _ = gate.Release();
            // Trim unused key locks
            if (gate.CurrentCount == 1)
                _ = _keyLocks.TryRemove(key, out _);
        }
    }

    /// <summary>
    /// TTL for every non-null result, on both the id-based and the PNR paths.
    /// </summary>
    private static readonly TimeSpan BookingTtl = TimeSpan.FromMinutes(15);

    /// <summary>
    /// Used only by the two FindAsync methods, for not-found results.
    /// </summary>
    private static readonly TimeSpan NegativeTtl = TimeSpan.FromMinutes(1);

    /// <summary>
    /// The distinct prefixes keep the kinds apart for one id, for example booking:42 and
    /// booking:remarks:42.
    /// </summary>
    private static string BuildBookingKey(string bookingId) => $"booking:{bookingId}";

    private static string BuildPnrKey(string pnr) => $"booking:pnr:{pnr}";

    private static string BuildPnrGdsKey(string pnr, GdsEnum gds) => $"booking:pnr:{pnr}:gds:{gds}";

    private static string BuildRemarksKey(string bookingId) => $"booking:remarks:{bookingId}";

    private static string BuildPassengerWidgetKey(string bookingId) => $"booking:passengers:{bookingId}";

    private static string BuildSegmentsKey(string bookingId) => $"segments:{bookingId}";

    private static string BuildTicketsKey(string bookingId) => $"booking:tickets:{bookingId}";

    private static string BuildPricingsKey(string bookingId) => $"booking:pricings:{bookingId}";

    private readonly IBookingService _inner;
    private readonly IMemoryCache _cache;
    /// <summary>
    /// This dictionary is shared by every method and keyed by the same strings as the cache, so two
    /// methods that built the same key would also share a gate.
    /// </summary>
    private readonly ConcurrentDictionary<string, SemaphoreSlim> _keyLocks;
}
