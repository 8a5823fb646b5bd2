/*
 * Holds WorkContext objects in the process memory cache under a prefixed session key. Each entry
 * expires after 30 minutes without access, and Save replaces any existing entry.
 */
using Microsoft.Extensions.Caching.Memory;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Services;

/// <summary>
/// In-memory <see cref="IWorkContextStore"/> backed by <see cref="IMemoryCache"/>.
/// Single-instance only.
/// </summary>
public sealed class WorkContextStore(IMemoryCache cache) : IWorkContextStore
{
    private const string KeyPrefix = "skydesk:work-session:";
    private static readonly TimeSpan SlidingExpiration = TimeSpan.FromMinutes(30);
    private readonly object _takeLock = new();

    public void Save(Guid workSessionId, WorkContext workContext)
    {
        ArgumentNullException.ThrowIfNull(workContext, nameof(workContext));
        cache.Set(GetKey(workSessionId), workContext, new MemoryCacheEntryOptions { SlidingExpiration = SlidingExpiration });
    }

    public WorkContext? Get(Guid workSessionId) =>
        cache.TryGetValue(GetKey(workSessionId), out WorkContext? ctx) ? ctx : null;

    public WorkContext? Take(Guid workSessionId)
    {
        // The lock makes the check and the remove atomic among Take callers, so two concurrent
        // Takes cannot both receive the same context. Get and Remove do not take this lock.
        lock (_takeLock)
        {
            var key = GetKey(workSessionId);
            if (!cache.TryGetValue(key, out WorkContext? ctx))
                return null;
            cache.Remove(key);
            return ctx;
        }
    }

    public void Remove(Guid workSessionId) => cache.Remove(GetKey(workSessionId));

    /// <summary>
    /// The "N" format writes the Guid as 32 hex digits without hyphens.
    /// </summary>
    private static string GetKey(Guid workSessionId) => KeyPrefix + workSessionId.ToString("N");
}
