/*
 * A thread backed by an in-memory cache. A non-empty id reloads messages and context from two
 * cache entries derived from that id, and Dispose writes both back with a 30-minute sliding
 * expiry. An empty id keeps the base constructor's new GUID and empty collections, and marks the
 * thread as new. Changes are stored only when Dispose is called explicitly.
 */
using Microsoft.Extensions.Caching.Memory;

namespace EVDEFEN.Agent.Threads;

public class PersistentNeuroAgentThread : NeuroAgentThread, IDisposable
{
    private readonly IMemoryCache _cache;
    private const int CacheExpirationInMinutes = 30;

    /// <summary>
    /// Both keys are built from Id, so they must be read only after Id is assigned in the
    /// constructor.
    /// </summary>
    private string MessagesCacheKey => $"NeuroAgentThread_{Id}_Messages";
    private string ContextCacheKey => $"NeuroAgentThread_{Id}_Context";

    private bool _isDisposed = false;

    public PersistentNeuroAgentThread(string id, IMemoryCache cache)
    {
        _cache = cache;

        if (string.IsNullOrEmpty(id))
        {
            IsNew = true;
        }
        else
        {
            Id = id;
            IsNew = false;
            if (!_cache.TryGetValue(MessagesCacheKey, out List<NeuroAgentMessage> messages))
            {
                messages = [];
            }

            // Falls back to an empty list if the cache held null under the key.
            Messages = messages ?? [];

            if (!_cache.TryGetValue(ContextCacheKey, out Dictionary<string, string> context))
            {
                context = [];
            }

            Context = context ?? [];
        }
    }

    public bool IsNew { get; private set; }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void SaveToCache()
    {
        _cache?.Set(MessagesCacheKey, Messages, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(CacheExpirationInMinutes)));
        _cache?.Set(ContextCacheKey, Context, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(CacheExpirationInMinutes)));
    }

    private void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            // Only an explicit Dispose saves; the finalizer passes false and skips the cache
            // write.
            if (disposing)
            {
                // Save current thread state in the cache
                SaveToCache();
            }

            _isDisposed = true;
        }
    }

    ~PersistentNeuroAgentThread()
    {
        Dispose(false);
    }
}
