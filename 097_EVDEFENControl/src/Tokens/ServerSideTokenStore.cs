/*
 * Holds token sets in memory, one per user name, in a concurrent dictionary shared by all callers.
 * A null user name makes each by-name call a no-op that returns null or Guid.Empty. Storing under
 * an existing name replaces that entry.
 */
using System.Collections.Concurrent;

namespace EVDEFEN.Control.Tokens;
public class ServerSideTokenStore : IServerSideTokenStore {
    private readonly ConcurrentDictionary<string, UserTokenProvider> _userTokenProviders = new();
    public Task ClearTokensAsync(string? userName) {
        if (userName == null) return Task.CompletedTask;
        _userTokenProviders.TryRemove(userName, out _);
        return Task.CompletedTask;
    }

    public Task<UserTokenProvider?> GetTokensAsync(string? userName) {
        if (userName == null) return Task.FromResult<UserTokenProvider?>(null);
        _userTokenProviders.TryGetValue(userName, out var tokenProvider);
        return Task.FromResult(tokenProvider);
    }

    public Task StoreTokensAsync(string? userName, UserTokenProvider userTokenProvider) {
        if (userName == null) return Task.CompletedTask;
        _userTokenProviders[userName] = userTokenProvider;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Returns entries whose RefreshTime has passed; a set never given a RefreshTime holds MinValue
    /// and is due at once.
    /// </summary>
    public UserTokenProvider[] GetTokensToRefresh() {
        return _userTokenProviders.Values.Where(x => x.RefreshTime < DateTimeOffset.UtcNow).ToArray();
    }

    public Task<Guid> GetTokensIdAsync(string? userName) {
        if (userName == null) return Task.FromResult(Guid.Empty);
        if (_userTokenProviders.TryGetValue(userName, out var tokenProvider)) {
            return Task.FromResult(tokenProvider.InternalId);
        }

        return Task.FromResult(Guid.Empty);
    }

    /// <summary>
    /// Scans a snapshot of the keys and removes only the first entry whose set carries this id.
    /// </summary>
    public Task ClearTokensAsync(Guid tokensId) {
        foreach (var kvp in _userTokenProviders.Keys.ToArray()) {
            if (_userTokenProviders.TryGetValue(kvp, out var tokenProvider) && tokenProvider.InternalId == tokensId) {
                _userTokenProviders.TryRemove(kvp, out _);
                break;
            }
        }

        return Task.CompletedTask;
    }
}
