/*
 * Thread-safe in-memory map from cache key to TPUserTokenProvider. The async methods complete
 * synchronously. A null key is ignored when storing or clearing, and reads with one return null or
 * Guid.Empty. Providers are held by reference, so updates made by callers show up here.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TravelportJsonAir.OAuth;

public class TPServerSideTokenStore
{
    private readonly ConcurrentDictionary<string, TPUserTokenProvider> _userTokenProviders = new();

    public Task ClearTokensAsync(string userName)
    {
        if (userName == null)
            return Task.CompletedTask;

        _userTokenProviders.TryRemove(userName, out var t);
        return Task.CompletedTask;
    }

    public Task<TPUserTokenProvider> GetTokensAsync(string userName)
    {
        if (userName == null)
            return Task.FromResult((TPUserTokenProvider)null);

        _userTokenProviders.TryGetValue(userName, out var t);
        return Task.FromResult(t);
    }

    public Task StoreTokensAsync(string userName, TPUserTokenProvider userTokenProvider)
    {
        if (userName == null)
            return Task.CompletedTask;

        _userTokenProviders[userName] = userTokenProvider;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Snapshot of the providers whose RefreshTime has passed, taken at call time. Providers stored
    /// later wait for the next call.
    /// </summary>
    public TPUserTokenProvider[] GetTokensToRefresh()
    {
        return _userTokenProviders.Values
            .Where(x => x.RefreshTime < DateTimeOffset.UtcNow)
            .ToArray();
    }

    public Task<Guid> GetTokensIdAsync(string userName)
    {
        if (userName == null)
            return Task.FromResult(Guid.Empty);

        if (_userTokenProviders.TryGetValue(userName, out var t))
        {
            return Task.FromResult(t.InternalId);
        }
        return Task.FromResult(Guid.Empty);
    }

    /// <summary>
    /// Scans a snapshot of the keys and removes at most one entry, the first whose provider has
    /// this InternalId. An unknown id removes nothing.
    /// </summary>
    public Task ClearTokensAsync(Guid tokensId)
    {
        var keys = _userTokenProviders.Keys.ToArray();
        foreach (var k in keys)
        {
            if (_userTokenProviders.TryGetValue(k, out var tp) && tp.InternalId == tokensId)
            {
                _userTokenProviders.TryRemove(k, out _);
                return Task.CompletedTask;
            }
        }

        return Task.CompletedTask;
    }
}
