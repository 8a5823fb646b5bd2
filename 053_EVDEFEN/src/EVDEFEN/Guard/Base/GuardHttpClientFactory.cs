/*
 * Hands out HttpClients over one shared SocketsHttpHandler whose ConnectCallback is
 * GuardLocalConnect.ConnectAsync, so every request connects through that callback. Relative URIs
 * resolve against localhost.
 */
using System;
using System.Net.Http;
using EVDEFEN.Guard.Base.Unix;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Clients that share one handler, which connects through GuardLocalConnect.
/// </summary>
public class GuardHttpClientFactory : IGuardHttpClientFactory
{
    private static readonly Uri BaseAddress = new("http://localhost/");

    private readonly SocketsHttpHandler _handler;

    public GuardHttpClientFactory(GuardLocalConnect localConnect)
    {
        _handler = new SocketsHttpHandler { ConnectCallback = localConnect.ConnectAsync };
    }

    /// <summary>
    /// With disposeHandler set to false, disposing a client leaves the shared handler usable for
    /// later clients.
    /// </summary>
    public HttpClient CreateClient() => new(_handler, false) { BaseAddress = BaseAddress };
}
