/*
 * Builds an HttpClient whose pipeline is a SessionLoggingHandler wrapping a fresh
 * SocketsHttpHandler, and returns both so callers can reach the inner handler's settings and
 * cookies. The two public Create overloads differ only in how the session is identified, by id
 * string or by descriptor, and both funnel into CreateCore. CloseAsync asks the server to drop the
 * connection with a Connection: close HEAD request, then disposes the client whatever the outcome.
 */
using System.Diagnostics.CodeAnalysis;
using LoggedHttp.Handlers;
using Serilog;
using WebLogBase;

namespace LoggedHttp;

public static class LoggedHttpClientFactory
{
    private static readonly ILogger Logger = Serilog.Log.ForContext(typeof(LoggedHttpClientFactory));

    // Create a HttpClient
    public static (HttpClient httpClient, SocketsHttpHandler handler) Create(string sessionId, Uri baseUri, List<IWebLogger> loggers, List<IHttpHandler> handlers)
    {
        return CreateCore(sessionId, null, baseUri, loggers, handlers);
    }

    public static (HttpClient httpClient, SocketsHttpHandler handler) Create(IExternalSessionDescriptor sessionDescriptor, Uri baseUri, List<IWebLogger> loggers, List<IHttpHandler> handlers)
    {
        return CreateCore(null, sessionDescriptor, baseUri, loggers, handlers);
    }

    // Helper method for closing HttpClient
    public static async Task CloseAsync(HttpClient client)
    {
        try
        {
            // The close request gets at most two seconds; a timeout lands in the catch, is logged,
            // and disposal still proceeds.
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            // The relative "/" resolves against the client's BaseAddress.
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            closeRequest.Headers.ConnectionClose = true;
            await client.SendAsync(closeRequest, cts.Token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "Failed to send Connection: close request. The connection will be closed during disposal");
        }

        client.Dispose();
    }

    private static (HttpClient httpClient, SocketsHttpHandler handler) CreateCore(string? sessionId, IExternalSessionDescriptor? sessionDescriptor, Uri baseUri, List<IWebLogger> loggers, List<IHttpHandler> handlers)
    {
        ArgumentNullException.ThrowIfNull(baseUri);
        ArgumentNullException.ThrowIfNull(loggers);
        ArgumentNullException.ThrowIfNull(handlers);

        var handler = new SocketsHttpHandler {
            PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1),
            PooledConnectionLifetime = TimeSpan.FromMinutes(30),
            UseCookies = true,
            CookieContainer = new System.Net.CookieContainer(),
            AutomaticDecompression = System.Net.DecompressionMethods.All
        };

        HttpMessageHandler messageHandler;
        // A non-null descriptor takes precedence; otherwise the id string is used, and a null id
        // is passed through unchecked.
        if (sessionDescriptor != null)
        {
            messageHandler = new SessionLoggingHandler(sessionDescriptor, handler, loggers, handlers);
        }
        else
        {
            messageHandler = new SessionLoggingHandler(sessionId!, handler, loggers, handlers);
        }

        // This 30-second timeout covers the whole pipeline, including the logging handler.
        var httpClient = new HttpClient(messageHandler) {
            BaseAddress = baseUri,
            Timeout = TimeSpan.FromSeconds(30)
        };

        return (httpClient, handler);
    }
}
