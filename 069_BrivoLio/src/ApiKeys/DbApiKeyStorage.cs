/*
 * Serves API keys from an in-memory cache keyed by the key string, which InitAsync refreshes from
 * the database and which each public method consults only after calling InitAsync. A refresh runs
 * at most once per 30 minutes; in between, changes made by other processes stay unseen, while keys
 * generated or removed through this instance update the cache directly. Lookups by id and by owner
 * scan the cached values, and lookup by key string is a direct dictionary hit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace BrivoLio.ApiKeys;

public class DbApiKeyStorage : IApiKeyStorage
{
    private const int InitIntervalMinutes = 30;

    private readonly ConcurrentDictionary<string, ApiKey> _apiKeys;
    private ILogger<DbApiKeyStorage> _logger;
    private DateTime _nextInitTime;

    public DbApiKeyStorage(ILogger<DbApiKeyStorage> logger)
    {
        _logger = logger;
        // MinValue makes the first InitAsync call load from the database.
        _nextInitTime = DateTime.MinValue;
        _apiKeys = new ConcurrentDictionary<string, ApiKey>();
    }

    private async Task<bool> InitAsync()
    {
        if (_nextInitTime > DateTime.UtcNow) return true;
        var context = new DataContext();
        await using var contextDisposal = context.ConfigureAwait(false);
        var allKeys = await ObjectFabric.SearchObjectsAsync<ApiKey>(new List<BackendParameter>(), context, false,
            CancellationToken.None).ConfigureAwait(false);
        var loadedKeys = new HashSet<string>();
        foreach (var apiKey in allKeys)
        {
            // Reload replaces cached entries with the stored values and drops entries that are
            // no longer stored.
            _apiKeys[apiKey.Key] = apiKey;
            loadedKeys.Add(apiKey.Key);
        }

        // Removing entries while enumerating is allowed here, since the ConcurrentDictionary
        // enumerator tolerates concurrent changes.
        foreach (var cachedKey in _apiKeys.Keys)
        {
            if (!loadedKeys.Contains(cachedKey)) _apiKeys.TryRemove(cachedKey, out _);
        }

        // The next refresh falls due 30 minutes after this one finishes; until then InitAsync
        // returns at once.
        _nextInitTime = DateTime.UtcNow.AddMinutes(InitIntervalMinutes);

        return true;
    }

    public async Task<ApiKey> GetApiKeyAsync(long id)
    {
        if (!await InitAsync().ConfigureAwait(false)) return null;
        return _apiKeys.Values.FirstOrDefault(x => x.KeyId == id);
    }

    /// <summary>
    ///     получение ключа из кэша
    /// </summary>
    public async Task<ApiKey> GetApiKeyAsync(string providedApiKey)
    {
        if (!await InitAsync().ConfigureAwait(false)) return null;
        // Exact, case-sensitive match on the whole key string; an unknown key gives null.
        return _apiKeys.TryGetValue(providedApiKey, out var key) ? key : null;
    }

    /// <summary>
    ///     Получение или создание ключа
    /// </summary>
    public async Task<ApiKey> GetOrGenerateKeyAsync(string owner, IPNetwork? network)
    {
        if (string.IsNullOrWhiteSpace(owner)) return null;
        owner = owner.ToLowerInvariant();

        if (!await InitAsync().ConfigureAwait(false)) return null;
        
        // этап проверки существующих ключей
        var key = _apiKeys.Values.FirstOrDefault(x => x.Owner == owner);
        if (key != null) return key;
        
        // этап добавления ключа
        key = await ApiKey.GenerateApiKeyAsync(owner, network, CancellationToken.None).ConfigureAwait(false);
        // Null is returned when the save failed or the key string is already cached.
        return key != null && _apiKeys.TryAdd(key.Key, key) ? key : null;
    }

    public async Task<ApiKey[]> GetAllKeysAsync()
    {
        if (!await InitAsync().ConfigureAwait(false)) return Array.Empty<ApiKey>();
        return _apiKeys.Values.ToArray();
    }

    public async Task<bool> RemoveKeyAsync(long id)
    {
        if (!await InitAsync().ConfigureAwait(false)) return false;
        // The lookup goes through the cache, so a key stored elsewhere after the last refresh is
        // not found and false is returned.
        var key = await GetApiKeyAsync(id).ConfigureAwait(false);
        if (key == null) return false;
        var context = new DataContext();
        await using var contextDisposal = context.ConfigureAwait(false);
        if (await key.DeleteAsync(context, CancellationToken.None).ConfigureAwait(false))
        {
            _logger.LogInformation("API Key {KeyId} for {Owner} removed", key.Id, key.Owner);
            // The cache entry is dropped only after the row is deleted, so a failed delete leaves
            // both the row and the entry in place.
            _apiKeys.TryRemove(key.Key, out _);
            return true;
        }

        return false;
    }
}
