/*
 * Caches HttpMessageHandler instances by string key. Each handler is created through a factory on
 * its first request and disposed when removed. Obsolete with error set to true makes any use a
 * compile error.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Http;

namespace LoggedHttp;

[Obsolete("Do not use this class", true)]
public class HttpHandlerRegistry : IHttpHandlerRegistry
{
    private static readonly Lazy<HttpHandlerRegistry> _lazyDefault = new();
    public static HttpHandlerRegistry Default => _lazyDefault.Value;

    private readonly ConcurrentDictionary<string, HttpMessageHandler> _handlers = new();

    public HttpMessageHandler GetOrCreate(string key, HandlerFactoryDelegate factory)
    {
        // Concurrent first calls for one key may run the factory more than once, but only one
        // handler is stored and returned to all callers.
        return _handlers.GetOrAdd(key, k => factory(k));
    }

    public bool TryRemove(string key)
    {
        if (_handlers.TryRemove(key, out var handler))
        {
            handler.Dispose();
            return true;
        }

        return false;
    }
        
    public void RemoveAll()
    {
        foreach (var pair in _handlers)
        {
            if (_handlers.TryRemove(pair.Key, out var handler))
            {
                handler.Dispose();
            }
        }
    }
}
