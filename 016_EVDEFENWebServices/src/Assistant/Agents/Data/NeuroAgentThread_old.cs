/*
 * Conversation thread whose message list is kept in an in-memory cache between requests, keyed by
 * thread id. A null or empty id starts a new thread with a fresh GUID. Any other id loads that
 * id's cached messages, or an empty list once the entry has expired. Messages are written back to
 * the cache only when Dispose is called, so each use should end with Dispose.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

using System;
using System.Collections.Generic;

using Claudia;

using Helpers;
using Microsoft.Extensions.Caching.Memory;

public sealed class NeuroAgentThread_old : IDisposable
{
    private readonly IMemoryCache? _cache;
    
    private string CacheKey => $"AnthropicThread_Messages_{Id}";
    
    public string Id { get; private set; }
    
    public bool IsNew { get; private set; }
    
    public List<Message> Messages { get; private set; }
    
    public NeuroAgentThread_old(string id, IMemoryCache cache)
    {
        _cache = cache;
        
        if (string.IsNullOrEmpty(id))
        {
            Id = Guid.NewGuid().ToString();
            IsNew = true;
            Messages = [];
        }
        else
        {
            Id = id;
            IsNew = false;
            // A known id whose cache entry is gone still gets IsNew false, with no history.
            Messages = _cache.TryGetValue(CacheKey, out List<Message>? cachedMessages) ? cachedMessages! : [];
        }
    }

    public void AddMessage(string role, string message)
    {
        Messages.Add(new Message
        {
            Role = role,
            Content = message
        });
    }

    private bool _isDisposed = false;

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    private void SaveToCache()
    {
        // Sliding expiration keeps the thread alive for 10 minutes after its last access.
        _cache!.Set(CacheKey, Messages, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(10)));
    }
    

    /// <summary>
    /// The flag makes the save run at most once. The finalizer path passes false and saves nothing.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                SaveToCache();
            }
            _isDisposed = true;
        }
    }

    ~NeuroAgentThread_old()
    {
        Dispose(false);
    }
}
