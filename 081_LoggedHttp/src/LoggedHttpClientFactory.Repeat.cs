using LoggedHttp.Handlers;
using Serilog;
using System.Net;
using WebLogBase;

namespace LoggedHttp;

/// <summary>
/// Factory class for creating logged HTTP clients from integration services or other systems.
/// **Important**: Always call CloseAsync() before disposing the HttpClient to ensure connections are properly closed
/// </summary>
public static class LoggedHttpClientFactory
{
    private static readonly ILogger Logger = Log.ForContext(typeof(LoggedHttpClientFactory));

    /// <summary>
    /// Create a logged HTTP client with session identifier
    /// </summary>
    /// <param name="sessionId">Session identifier</param>
    /// <param name="baseUri">Base URI for the client</param>
    /// <param name="loggers">Loggers to attach to handler</param>
    /// <param name="handlers">Logging handlers</param>
    /// <returns>HttpClient (disposable) wrapper and underlying socket handler</returns>
    public static (HttpClient HttpClient, SocketsHttpHandler Handler) Create(
        string sessionId,
        Uri baseUri,
        List<IWebLogger> loggers,
        List<IHttpHandler> handlers)
    {
        return CreateCore(sessionId, null, baseUri, loggers, handlers);
    }

    /// <summary>
    /// Create a logged HTTP client with session descriptor
    /// </summary>
    /// <param name="sessionDescriptor">Session descriptor</param>
    /// <param name="baseUri">Base URI for the client</param>
    /// <param name="loggers">Loggers to attach to handler</param>
    /// <param name="handlers">Logging handlers</param>
    /// <returns>HttpClient (disposable) wrapper and underlying socket handler</returns>
    public static (HttpClient HttpClient, SocketsHttpHandler Handler) Create(
        IExternalSessionDescriptor sessionDescriptor,
        Uri baseUri,
        List<IWebLogger> loggers,
        List<IHttpHandler> handlers)
    {
        return CreateCore(null, sessionDescriptor, baseUri, loggers, handlers);
    }

    /// <summary>
    /// Send Connection close request and dispose HttpClient
    /// </summary>
    /// <param name="client">HttpClient to close</param>
    /// <returns></returns>
    public static async Task CloseAsync(HttpClient client)
    {
        try
        {
            // The two-second limit bounds how long shutdown can stall on an unresponsive server;
            // any failure is logged and disposal still happens below.
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            // Asks the server to drop the connection after this reply, so a pooled socket is not
            // left open in the background once the client is gone.
            closeRequest.Headers.ConnectionClose = true;
            await client.SendAsync(closeRequest, cts.Token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "Failed to send Connection: close request. The connection will be closed during disposal");
        }

        // Runs whether or not the close request succeeded, so the client is always disposed
        // exactly once here.
        client.Dispose();
    }

    /// <summary>
    /// Exactly one of sessionId and sessionDescriptor is non-null; the public overloads guarantee
    /// this, so the null-forgiving use of sessionId below depends on it.
    /// </summary>
    private static (HttpClient HttpClient, SocketsHttpHandler Handler) CreateCore(
        string? sessionId, 
        IExternalSessionDescriptor? sessionDescriptor,
        Uri baseUri,
        List<IWebLogger> loggers,
        List<IHttpHandler> handlers)
    {
        ArgumentNullException.ThrowIfNull(baseUri);
        ArgumentNullException.ThrowIfNull(loggers);
        ArgumentNullException.ThrowIfNull(handlers);

        // Idle pooled connections close after one minute and every connection is replaced after
        // thirty, so long sessions still pick up DNS changes. Each client gets its own cookie
        // container, keeping cookies per session.
        var socketHandler = new SocketsHttpHandler
        {
            PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1),
            PooledConnectionLifetime = TimeSpan.FromMinutes(30),

            UseCookies = true,
            CookieContainer = new CookieContainer(),
            AutomaticDecompression = DecompressionMethods.All
        };

        // Create session logging handler with targeted configuration
        SessionLoggingHandler attachSafeInterceptHandler;
        // The descriptor overload takes precedence; the plain id is used only when no descriptor
        // was passed.
        if (sessionDescriptor != null)
        {
            attachSafeInterceptHandler = new SessionLoggingHandler(
                sessionDescriptor,
                socketHandler,
                loggers,
                handlers);
        }
        else
        {
            attachSafeInterceptHandler = new SessionLoggingHandler(
                sessionId!,
                socketHandler,
                loggers,
                handlers);
        }

        // Create HttpClient
        var httpClient = new HttpClient(attachSafeInterceptHandler)
        {
            BaseAddress = baseUri,
            Timeout = TimeSpan.FromSeconds(30)
        };

        // The socket handler is returned separately so callers can reach its cookie container;
        // disposing the HttpClient also disposes this handler through the chain.
        return (httpClient, socketHandler);
    }
}
