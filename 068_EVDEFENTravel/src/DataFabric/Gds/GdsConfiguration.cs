using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Common configuration for all GDSs
/// </summary>
public abstract class GdsConfiguration
{
    /// <summary>
    /// Create the object when a session will be created
    /// </summary>
    /// <param name="sessionType">The type of data transport to/from GDS that will be used. Currently supported values: <c>http</c>, <c>socket</c></param>
    /// <param name="ipcc">The ipcc</param>
    /// <param name="sessionTtl">How much time will keep normally the session after it's been used, at this time it couldn't be closed; after sessionTtl since the last usage, the session will be closed; session could be used anyway over time if no session close could be managed</param>
    /// <param name="refreshInterval">At which rhythm a session will receive a refresh signal, in order to avoid that the correspondent GDS session timeout expires; the rhythm is based on seconds, while the connection is in-use</param>
    protected GdsConfiguration(Type sessionType, string ipcc, TimeSpan sessionTtl, TimeSpan refreshInterval, TimeSpan? sessionPersistentTtl = null)
    {
        SessionType = sessionType;
        IPCC = ipcc;
        // A negative TTL is clamped to zero, so SessionTTL is never negative.
        SessionTTL = sessionTtl.Max(TimeSpan.Zero);
        // A given persistent TTL is clamped to zero like SessionTTL; only a missing value falls
        // back to 20 minutes.
        PersistentTTL = sessionPersistentTtl is not null ? sessionPersistentTtl.Value.Max(TimeSpan.Zero) : TimeSpan.FromMinutes(20);
        // The refresh interval is capped at one minute under the TTL, floored at zero; e.g. TTL 5
        // min and refresh 10 min gives 4 min, while a TTL of 30 s gives zero. The cap uses the raw
        // TTL, not the clamped one, though both floor at zero.
        RefreshInterval = refreshInterval.Min(sessionTtl.Subtract(TimeSpan.FromMinutes(1)).Max(TimeSpan.Zero));
    }

    /// <summary>
    /// One lock for all systems guards the plain dictionary below, which is not thread-safe on its
    /// own.
    /// </summary>
    private static readonly SemaphoreSlim GeneratorLock = new(1, 1);
    /// <summary>
    /// Holds only the last id per system, so ids differ only from the one just before, not from all
    /// earlier ones.
    /// </summary>
    private static readonly Dictionary<GdsEnum, string> LastConversationId = new();
    private static readonly SemaphoreSlim ConfigsLock = new(1, 1);
    private static readonly ConcurrentDictionary<GdsEnum, GdsConfiguration> Configs = new();

    /// <summary>
    /// Generate a different conversationId from the last generated one
    /// </summary>
    /// <returns>The generated conversation id</returns>
    public async Task<string> GenerateConversationIdAsync(GdsEnum gdsType)
    {
        await GeneratorLock.WaitAsync().ConfigureAwait(false);
        try
        {
            string result;
            do
            {
                // Loops until the abstract generator returns something other than the previous id;
                // a generator that always returns the same value would spin here forever once one
                // id is stored.
                result = OnGenerateConversationId();
            } while (LastConversationId.ContainsKey(gdsType) && LastConversationId[gdsType] == result);
            // The first id for a system is added; later ones replace the stored id.
            if (LastConversationId.ContainsKey(gdsType)) LastConversationId[gdsType] = result; else LastConversationId.Add(gdsType, result);
            return result;
        }
        finally
        {
            GeneratorLock.Release();
        }
    }

    /// <summary>
    /// Generate a different conversationId from the last generated one
    /// </summary>
    /// <returns>The generated conversation id</returns>
    public string GenerateConversationId(GdsEnum gdsType)
    {
        // Blocking twin of the async method; both share the same lock and dictionary, so mixed
        // callers stay in sync.
        GeneratorLock.Wait();
        try
        {
            string result;
            do
            {
                result = OnGenerateConversationId();
            } while (LastConversationId.ContainsKey(gdsType) && LastConversationId[gdsType] == result);
            if (LastConversationId.ContainsKey(gdsType)) LastConversationId[gdsType] = result; else LastConversationId.Add(gdsType, result);
            return result;
        }
        finally
        {
            GeneratorLock.Release();
        }
    }

    /// <summary>
    /// The type of data transport to/from GDS that will be used. Currently supported values: <c>http</c>, <c>socket</c>
    /// </summary>
    public Type SessionType { get; private set; }

    /// <summary>
    /// The ipcc
    /// </summary>
    public string IPCC { get; private set; }

    /// <summary>
    /// How much time will keep normally the session after it's been used, at this time it couldn't be closed; after sessionTtl since the last usage, the session will be closed; session could be used anyway over time if no session close could be managed
    /// </summary>
    public TimeSpan SessionTTL { get; private set; }

    /// <summary>
    /// How much time a persistent session will be kept; 20 minutes if not specified
    /// </summary>
    public TimeSpan PersistentTTL { get; private set; }

    /// <summary>
    /// At which rhythm a session will receive a refresh signal, in order to avoid that the correspondent GDS session timeout expires; the rhythm is based on seconds, while the connection is in-use
    /// </summary>
    public TimeSpan RefreshInterval { get; private set; }

    /// <summary>
    /// Generate a new conversation id
    /// </summary>
    protected abstract string OnGenerateConversationId();

    /// <summary>
    /// Find configuration for the specified <see cref="GdsEnum"/>
    /// </summary>
    /// <param name="gdsType">The GDS Type</param>
    /// <returns></returns>
    public static async Task<GdsConfiguration?> GetConfigurationAsync(GdsEnum gdsType)
    {
        // Fast path without the lock: once stored, a configuration is never replaced, so a hit can
        // be returned at once.
        if (Configs.TryGetValue(gdsType, out var result)) return result;
        await ConfigsLock.WaitAsync().ConfigureAwait(false);
        try
        {
            // Checked again under the lock because another caller may have stored it while this
            // one waited.
            if (Configs.TryGetValue(gdsType, out result)) return result;
            // Only the first registered backend of the matching system is used.
            var backend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.GdsType == gdsType);
            if (backend is not null)
            {
                result = backend.GetConfiguration();
                // With no matching backend, nothing is cached and null is returned, so later calls
                // retry the lookup.
                Configs.TryAdd(gdsType, result);
            }
            return result;
        }
        finally
        {
            ConfigsLock.Release();
        }
    }

    /// <summary>
    /// Find configuration for the specified <see cref="GdsEnum"/>
    /// </summary>
    /// <param name="gdsType">The GDS Type</param>
    /// <returns></returns>
    public static GdsConfiguration? GetConfiguration(GdsEnum gdsType)
    {
        // Same double-checked lookup as the async version, sharing the same lock and cache.
        if (Configs.TryGetValue(gdsType, out var result)) return result;
        ConfigsLock.Wait();
        try
        {
            if (Configs.TryGetValue(gdsType, out result)) return result;
            var backend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.GdsType == gdsType);
            if (backend is not null)
            {
                result = backend.GetConfiguration();
                Configs.TryAdd(gdsType, result);
            }
            return result;
        }
        finally
        {
            ConfigsLock.Release();
        }
    }
}
