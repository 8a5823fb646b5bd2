/*
 * Keyed store of HttpMessageHandler instances built on demand by a factory; Obsolete with the
 * error flag set, so any use fails to compile.
 */
using System;
using System.Net.Http;

namespace LoggedHttp;

public delegate HttpMessageHandler HandlerFactoryDelegate(string key);

[Obsolete("Do not use this class", true)]
public interface IHttpHandlerRegistry
{
    HttpMessageHandler GetOrCreate(string key, HandlerFactoryDelegate factory);
    bool TryRemove(string key);
    void RemoveAll();
}
