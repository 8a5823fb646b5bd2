/*
 * A memory cache that remembers event hashes for a configurable time, so the optimization event
 * services can drop repeats.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Options;

namespace EVDEFEN.Guard.Services;

public class OptimizationEventsCache : MemoryCache {
    /// <summary>
    /// Read through CurrentValue on every add, so a changed lifetime applies to entries added
    /// afterwards.
    /// </summary>
    private readonly IOptionsMonitor<OptimizationBoostOptions> _boostOptions;

    public OptimizationEventsCache(IOptions<MemoryCacheOptions> optionsAccessor, IOptionsMonitor<OptimizationBoostOptions> boostOptions)
        : base(optionsAccessor) {
        _boostOptions = boostOptions;
    }

    public OptimizationEventsCache(IOptions<MemoryCacheOptions> optionsAccessor, ILoggerFactory loggerFactory, IOptionsMonitor<OptimizationBoostOptions> boostOptions)
        : base(optionsAccessor, loggerFactory) {
        _boostOptions = boostOptions;
    }

    /// <summary>
    /// Returns false when the hash is already cached, and otherwise stores it and returns true.
    /// With 300 seconds, a hash added at t=0 makes repeats return false until about t=300, after
    /// which it counts as new.
    /// </summary>
    public bool AddUniqueEvent(ExternalOptimizationEvent optimizationEvent) {
        if (TryGetValue(optimizationEvent.Hash, out _)) {
            return false;
        }

        // The stored value is never read, and only the presence of the key counts.
        this.Set(optimizationEvent.Hash, string.Empty, TimeSpan.FromSeconds(_boostOptions.CurrentValue.OptimizationEventsCacheLifeTimeInSeconds));

        return true;
    }
}
