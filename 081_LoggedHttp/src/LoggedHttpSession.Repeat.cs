/*
 * Each session owns a SocketsHttpHandler with its own cookie container, wraps it in a
 * SessionLoggingHandler keyed by the session id, and sends every request through an HttpClient
 * built on that handler chain. Overloads that take callContextId and functionName advance the
 * shared call counter and stamp a new HttpCallLogItem with the session id and new call number;
 * overloads that take a ready HttpCallLogItem attach it as given. Disposal sends a HEAD "/" with
 * Connection: close through the same logged path, then disposes the client, the socket handler and
 * every logger. The _disposed flag makes a second Dispose or DisposeAsync a no-op.
 */
using LoggedHttp.Handlers;
using Serilog;
using System.Net;
using WebLogBase;

using HttpResponseProcessors = System.Collections.Generic.Dictionary<string, LoggedHttp.HttpResponseProcessorBase>;

namespace LoggedHttp;

/// <summary>
/// Represents a logged HTTP session that tracks all HTTP requests and session cookies
/// </summary>
public class LoggedHttpSession : IExternalSessionDescriptor, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Used only by the close helpers to report a failed close request without stopping disposal.
    /// </summary>
    private static readonly ILogger Logger = Log.ForContext(typeof(LoggedHttpSession));

    /// <summary>
    /// Internal use - access to underlying handler for COSMOS integration
    /// </summary>
    public SocketsHttpHandler Handler { get; }

    /// <summary>
    /// Internal use - access to underlying HttpClient for COSMOS integration
    /// </summary>
    public HttpClient HttpClient { get; }

    /// <summary>
    /// All loggers of this session
    /// </summary>
    public IReadOnlyList<IWebLogger> Loggers => _loggers;

    // Private constructor to enforce factory usage
    private LoggedHttpSession(HttpClient httpClient, SocketsHttpHandler handler, List<IWebLogger> loggers,
        string sessionId)
    {
        HttpClient = httpClient;
        Handler = handler;
        _loggers = loggers;
        SessionId = sessionId;
    }

    /// <summary>
    /// Create a new logged HTTP session
    /// </summary>
    /// <param name="baseUri">Base URI for the session</param>
    /// <param name="loggers">Available loggers</param>
    /// <param name="handlers">Logging handlers with targeted configuration</param>
    /// <param name="sessionId">Optional session ID (auto-generated if not provided)</param>
    /// <returns>Configured LoggedHttpSession</returns>
    public static LoggedHttpSession Create(Uri baseUri, List<IWebLogger> loggers, List<IHttpHandler> handlers,
        string? sessionId = null)
    {
        // Arguments are checked before any handler is built, so a null argument leaves nothing to
        // dispose.
        ArgumentNullException.ThrowIfNull(baseUri);
        ArgumentNullException.ThrowIfNull(loggers);
        ArgumentNullException.ThrowIfNull(handlers);

        // Generate session ID if not provided
        sessionId ??= $"Http-{DateTime.UtcNow:yyyyMMddHHmmssffffff}";

        // Idle pooled connections are dropped after one minute and none is reused after 30
        // minutes; the per-session CookieContainer keeps server cookies across this session's
        // calls without sharing them with other sessions.
        var socketHandler = new SocketsHttpHandler()
        {
            PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1),
            PooledConnectionLifetime = TimeSpan.FromMinutes(30),

            UseCookies = true,
            CookieContainer = new CookieContainer(),
            AutomaticDecompression = DecompressionMethods.All
        };

        // Create session logging handler with targeted configuration
        var sessionLoggingHandler = new SessionLoggingHandler(sessionId, socketHandler, loggers, handlers);

        // Create HttpClient from targeted session logging handler
        var httpClient = new HttpClient(sessionLoggingHandler)
        {
            BaseAddress = baseUri,
            Timeout = TimeSpan.FromSeconds(90)
        };
        // Both the client and the socket handler are kept so that DisposeResources can release
        // each of them; the loggers list is kept by reference.
        return new LoggedHttpSession(httpClient, socketHandler, loggers, sessionId);
    }

    #region Properties

    public string SessionId { get; }
    /// <summary>
    /// Reads the counter without advancing it; it stays 0 until the first call to BeforeNextCall.
    /// </summary>
    public int CallNumber => _callNumber;

    #endregion

    /// <summary>
    /// Increments CallNumber and returns incremented value
    /// </summary>
    /// <returns></returns>
    public int BeforeNextCall()
    {
        // Interlocked keeps concurrent callers from getting the same number, e.g. with the counter
        // at 0, two parallel calls get 1 and 2.
        return Interlocked.Increment(ref _callNumber);
    }

    #region Public API Methods

    #region (LoggedHttpSession, Curl)

    public async Task<HttpResponseMessage> PostAsync(string url, HttpContent content, string? callContextId,
        string? functionName, CancellationToken ct)
    {
        // Disposing the request when the method returns also disposes the content passed in, so
        // the caller cannot reuse that content.
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = content;
        // The counter is advanced before the log item is built so the item carries the new number;
        // the first such call after Create is logged as call 1.
        BeforeNextCall();
        var logItem = new HttpCallLogItem(SessionId, CallNumber)
        {
            CallContextId = callContextId,
            FunctionName = functionName
        };
        request.SetHttpCallLogItem(logItem);
        // The response is returned undisposed; the caller owns it.
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> PostAsync(string url, HttpContent content, HttpCallLogItem? logItem,
        CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        // This overload advances the counter but sends the supplied item unchanged, so its call
        // number is whatever the caller set.
        BeforeNextCall();
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> PutAsync(string url, HttpContent content, string? callContextId,
        string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        request.Content = content;
        BeforeNextCall();
        var logItem = new HttpCallLogItem(SessionId, CallNumber)
        {
            CallContextId = callContextId,
            FunctionName = functionName
        };
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> PutAsync(string url, HttpContent content, HttpCallLogItem? logItem,
        CancellationToken ct)
    {
        // Unlike the POST variant, this overload leaves the call counter untouched.
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> PatchAsync(string url, HttpContent content, string? callContextId,
        string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        request.Content = content;
        BeforeNextCall();
        var logItem = new HttpCallLogItem(SessionId, CallNumber)
        {
            CallContextId = callContextId,
            FunctionName = functionName
        };
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> PatchAsync(string url, HttpContent content, HttpCallLogItem? logItem,
        CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> DeleteAsync(string url, string? callContextId, string? functionName,
        CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Delete, url);
        BeforeNextCall();
        var logItem = new HttpCallLogItem(SessionId, CallNumber)
        {
            CallContextId = callContextId,
            FunctionName = functionName
        };
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage?> DeleteAsync(string url, HttpCallLogItem? logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Delete, url);
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> GetAsync(string url, string? callContextId, string? functionName,
        CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        BeforeNextCall();
        var logItem = new HttpCallLogItem(SessionId, CallNumber)
        {
            CallContextId = callContextId,
            FunctionName = functionName
        };
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<HttpResponseMessage> GetAsync(string url, HttpCallLogItem? logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    /// <summary>
    /// The request is not disposed here; the caller keeps ownership. The close helpers send through
    /// this method so the close request is logged like any other call.
    /// </summary>
    public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCallLogItem? logItem,
        CancellationToken ct)
    {
        request.SetHttpCallLogItem(logItem);
        var response = await HttpClient.SendAsync(request, ct)!;
        return response;
    }

    public async Task<ParsedHttpResponse> SendAndProcessResponseAsync(HttpRequestMessage request,
        HttpResponseProcessors httpProcessors,
        HttpCallLogItem? logItem, CancellationToken ct)
    {
        // With a null log item nothing is attached, unlike SendAsync, which passes null to
        // SetHttpCallLogItem.
        if (logItem != null)
            request.SetHttpCallLogItem(logItem);
        request.SetHttpResponseProcessors(httpProcessors);
        // The HttpResponseMessage itself is not returned; the result is read back from the
        // request, and a null there raises InvalidOperationException.
        await HttpClient.SendAsync(request, ct);
        // parsing might take some time so we wait for it to complete
        var parsedResponse = request.GetParsedHttpResponse() ??
                             throw new InvalidOperationException("ParsedHttpResponse is null");

        return parsedResponse;
    }

    #endregion

    #endregion

    private readonly List<IWebLogger> _loggers;
    private bool _disposed;
    /// <summary>
    /// Starts at 0 and is changed only through Interlocked in BeforeNextCall.
    /// </summary>
    private int _callNumber;

    #region Disposal

    /// <summary>
    /// The close request must go out before DisposeResources, because it needs the HttpClient that
    /// DisposeResources disposes.
    /// </summary>
    public void Dispose()
    {
        if (_disposed)
            return;

        _disposed = true;

        CloseConnectionSynchronously();

        DisposeResources();

        GC.SuppressFinalize(this);
    }

    public async ValueTask DisposeAsync()
    {
        if (_disposed)
            return;

        _disposed = true;

        await CloseConnectionAsync().ConfigureAwait(false);

        DisposeResources();

        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Blocks on the async send; the two-second token caps how long Dispose can wait. Failures,
    /// timeouts included, are logged as warnings so disposal still goes on. The relative "/"
    /// resolves against the client's BaseAddress.
    /// </summary>
    private void CloseConnectionSynchronously()
    {
        try
        {
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            closeRequest.Headers.ConnectionClose = true;
            // The close request gets its own call number and the function name "Close HTTP
            // session", so it shows up in the session log.
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber)
            {
                FunctionName = "Close HTTP session"
            };
            SendAsync(closeRequest, logItem, cts.Token).GetAwaiter().GetResult();
        }
        catch (Exception ex)
        {
            Logger.Warning(ex,
                "Failed to send Connection: close request synchronously. The connection will be closed during disposal");
        }
    }

    private async Task CloseConnectionAsync()
    {
        try
        {
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            closeRequest.Headers.ConnectionClose = true;
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber)
            {
                FunctionName = "Close HTTP session"
            };
            await SendAsync(closeRequest, logItem, cts.Token).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Warning(ex,
                "Failed to send Connection: close request. The connection will be closed during disposal");
        }
    }

    /// <summary>
    /// Loggers passed to Create are disposed here, so once Create returns they belong to the
    /// session and must not be disposed or reused elsewhere.
    /// </summary>
    private void DisposeResources()
    {
        HttpClient.Dispose();
        Handler.Dispose();
        foreach (var logger in _loggers)
            logger.Dispose();
    }

    #endregion
}
