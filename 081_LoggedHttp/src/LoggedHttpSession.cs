using System.Diagnostics.CodeAnalysis;
using System.Net;
using LoggedHttp.Handlers;
using Serilog;
using WebLogBase;

namespace LoggedHttp;

/// <summary>
/// Wraps the HTTP with tracking. Only internal handlers have accesses to this class
/// </summary>
public class LoggedHttpSession : IExternalSessionDescriptor, IDisposable, IAsyncDisposable
{
    private static readonly ILogger Logger = Log.ForContext<LoggedHttpSession>();
    private readonly List<IWebLogger> _loggers;
    private readonly ConnectionTracker _connectionTracker;
    private readonly object _syncRoot = new();
    private bool _disposed;
    /// <summary>
    /// Starts at 0 and is incremented before a call reads it, so the first call carries number 1.
    /// </summary>
    private int _callNumber;
    private bool _keepAlive = true;
    /// <summary>
    /// Sent as the Keep-Alive header value in whole seconds. A change affects only requests built
    /// after it.
    /// </summary>
    private TimeSpan _keepAliveTimeout = TimeSpan.FromSeconds(15);

    /// <summary>
    /// A guess from response headers about whether the last connection is still open. It sees no
    /// socket events, and only the close methods read it, to decide whether to attempt a close
    /// request.
    /// </summary>
    private sealed class ConnectionTracker
    {
        private readonly object _syncRoot = new();
        private bool _isConnectionOpen;
        private DateTime _lastActivity;
        private bool _keepAliveEnabled = true;

        /// <summary>
        /// True only with keep-alive on, the last response not asking to close, and that response
        /// under five seconds old. For example, a response seen 4 s ago counts and one seen 6 s ago
        /// does not. KeepAliveTimeout plays no part here.
        /// </summary>
        public bool IsConnectionExpectedToBeOpen
        {
            get
            {
                lock (_syncRoot)
                {
                    return _keepAliveEnabled &&
                        _isConnectionOpen &&
                        (DateTime.UtcNow - _lastActivity) < TimeSpan.FromSeconds(5);
                }
            }
        }
        public void UpdateKeepAliveState(bool enabled)
        {
            lock (_syncRoot)
            {
                _keepAliveEnabled = enabled;
                // Turning keep-alive off also forgets the open connection, so the close methods
                // skip their request.
                if (!enabled)
                {
                    _isConnectionOpen = false;
                }
            }
        }

        /// <summary>
        /// Called for every completed response that does not ask to close; it restarts the
        /// five-second window.
        /// </summary>
        public void MarkConnectionOpen()
        {
            lock (_syncRoot)
            {
                _isConnectionOpen = true;
                _lastActivity = DateTime.UtcNow;
            }
        }

        public void MarkConnectionClosed()
        {
            lock (_syncRoot)
            {
                _isConnectionOpen = false;
                _lastActivity = DateTime.UtcNow;
            }
        }
    }

    /// <summary>
    /// Disposing the request also disposes the content passed in, so the caller cannot reuse that
    /// content after this returns.
    /// </summary>
    public async Task<HttpResponseMessage> PostAsync(string url, HttpContent content, string? callContextId, string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        try
        {
            request.Content = content;
            // Must come before building the log item, which reads CallNumber to get this call's
            // number.
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                CallContextId = callContextId,
                FunctionName = functionName
            };
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// Invokes the HTTP POST endpoint asynchronously using the specified HTTP request message and call log item.
    /// </summary>
    /// <remarks>You must not call <see cref="BeforeNextCall" /> before calling this method, as it is called internally.</remarks>
    /// <param name="url">The endpoint URI to send the request to.</param>
    /// <param name="content">The HTTP content to be sent in the request body.</param>
    /// <param name="logItem">The log item associated with this HTTP call, used for logging and tracking purposes.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the asynchronous operation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the HTTP response message returned by
    /// the server.</returns>
    /// <exception cref="ObjectDisposedException">Thrown if the object has already been disposed.</exception>
    /// <exception cref="System.Net.Http.HttpRequestException">Thrown if the request fails due to a network error or an unsuccessful response from the server.</exception>
    public async Task<HttpResponseMessage> PostAsync(string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        try
        {
            request.Content = content;
            BeforeNextCall();
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    //PUT
    public async Task<HttpResponseMessage> PutAsync(string url, HttpContent content, string? callContextId, string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        try
        {
            request.Content = content;
            // Same order as in PostAsync: increment first, then read CallNumber into the log item.
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                CallContextId = callContextId,
                FunctionName = functionName
            };
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// Sends an HTTP PUT request to the specified URL with the provided content and call log item.
    /// </summary>
    /// <remarks>You must not call <see cref="BeforeNextCall" /> before calling this method, as it is called internally.</remarks>
    /// <param name="url">The endpoint URL to which the PUT request is sent. Cannot be null or empty.</param>
    /// <param name="content">The content to include in the PUT request body. Cannot be null.</param>
    /// <param name="logItem">The log item associated with this HTTP call, used for logging and tracking purposes.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the asynchronous operation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the HTTP response message returned by the server.</returns>
    /// <exception cref="ObjectDisposedException">Thrown if the object has already been disposed.</exception>
    /// <exception cref="System.Net.Http.HttpRequestException">Thrown if the request fails due to a network error or an unsuccessful response from the server.</exception>
    public async Task<HttpResponseMessage> PutAsync(string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        try
        {
            request.Content = content;
            BeforeNextCall();
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    //PATCH
    public async Task<HttpResponseMessage> PatchAsync(string url, HttpContent content, string? callContextId, string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        try
        {
            request.Content = content;
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                CallContextId = callContextId,
                FunctionName = functionName
            };
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// Sends an HTTP PATCH request to the specified URL with the provided content and the specified log item.
    /// </summary>
    /// <remarks>You must not call <see cref="BeforeNextCall" /> before calling this method, as it is called internally.</remarks>
    /// <param name="url">The endpoint URL to which the PATCH request is sent. Cannot be null or empty.</param>
    /// <param name="content">The HTTP content to include in the PATCH request body. Cannot be null.</param>
    /// <param name="logItem">The log item associated with this HTTP call, used for logging and tracking purposes.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the request operation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the HTTP response message returned by
    /// the server.</returns>
    /// <exception cref="ObjectDisposedException">Thrown if the object has already been disposed.</exception>
    /// <exception cref="System.Net.Http.HttpRequestException">Thrown if the request fails due to a network error or an unsuccessful response from the server.</exception>
    public async Task<HttpResponseMessage> PatchAsync(string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        try
        {
            request.Content = content;
            BeforeNextCall();
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    //DELETE
    public async Task<HttpResponseMessage> DeleteAsync(string url, string? callContextId, string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Delete, url);
        try
        {
            // DELETE and GET carry no body, so only the call number and log item are set up.
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                CallContextId = callContextId,
                FunctionName = functionName
            };
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// Sends an HTTP DELETE request to the specified URL with the provided log item and cancellation token.
    /// </summary>
    /// <remarks>You must not call <see cref="BeforeNextCall" /> before calling this method, as it is called internally.</remarks>
    /// <param name="url">The endpoint URL to which the DELETE request is sent. Cannot be null or empty.</param>
    /// <param name="logItem">The log item associated with this HTTP call, used for logging and tracking purposes.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the asynchronous operation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the HTTP response message returned by
    /// the server.</returns>
    /// <exception cref="ObjectDisposedException">Thrown if the object has already been disposed.</exception>
    /// <exception cref="System.Net.Http.HttpRequestException">Thrown if the request fails due to a network error or an unsuccessful response from the server.</exception>
    public async Task<HttpResponseMessage> DeleteAsync(string url, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Delete, url);
        try
        {
            BeforeNextCall();
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    //GET
    public async Task<HttpResponseMessage> GetAsync(string url, string? callContextId, string? functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        try
        {
            BeforeNextCall();
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                CallContextId = callContextId,
                FunctionName = functionName
            };
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// Sends an HTTP GET request to the specified URL using the provided call log item and cancellation token.
    /// </summary>
    /// <remarks>You must not call <see cref="BeforeNextCall" /> before calling this method, as it is called internally.</remarks>
    /// <param name="url">The endpoint URL to which the GET request is sent. Cannot be null or empty.</param>
    /// <param name="logItem">The log item associated with this HTTP call, used for logging and tracking purposes.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the HTTP response message returned by the server.</returns>
    /// <exception cref="ObjectDisposedException">Thrown if the object has already been disposed.</exception>
    /// <exception cref="System.Net.Http.HttpRequestException">Thrown if the request fails due to a network error or an unsuccessful response from the server.</exception>
    public async Task<HttpResponseMessage> GetAsync(string url, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        try
        {
            BeforeNextCall();
            return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        }
        finally
        {
            request?.Dispose();
        }
    }

    /// <summary>
    /// The caller keeps ownership of the request. It is not disposed here, unlike in the url-based
    /// overloads.
    /// </summary>
    public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCallLogItem logItem, CancellationToken ct)
    {
        BeforeNextCall();
        return await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
    }
    /// <summary>
    /// The HttpResponseMessage from the send is discarded. The result is the parsed response
    /// attached to the request during the send, and InvalidOperationException is thrown when none
    /// was attached.
    /// </summary>
    public async Task<ParsedHttpResponse> SendAndProcessResponseAsync(HttpRequestMessage request, Dictionary<string, HttpResponseProcessorBase>? httpProcessors, HttpCallLogItem logItem, CancellationToken ct)
    {
        // A null log item consumes no call number and attaches nothing to the request.
        if (logItem != null)
        {
            // If session is logging, bumpt it up the count. There is no other way to log the call content
            BeforeNextCall();
        }
        request.SetHttpResponseProcessors(httpProcessors);
        await SendWithConnectionManagementAsync(request, logItem, ct).ConfigureAwait(false);
        return request.GetParsedHttpResponse() ?? throw new InvalidOperationException("ParsedHttpResponse is null");
    }

    /// <summary>
    /// Disposing this handler or the client directly does not set the session's disposed flag.
    /// </summary>
    public SocketsHttpHandler Handler { get; }
    public HttpClient HttpClient { get; }
    //  Access for internal handlers not in LoggedHttp assembly.
    public IReadOnlyList<IWebLogger> Loggers => _loggers;
    /// <summary>
    ///  Get the session id
    /// </summary>
    public string SessionId { get; }
    /// <summary>
    /// Call number for the next HTTP call. Only useful for internal HTTP handlers that have access to LoggedHttpSession
    /// </summary>
    public int CallNumber => _callNumber;

    /// <summary>
    /// Enable/disable connection keep-alive
    /// </summary>
    public bool KeepAlive
    {
        get => _keepAlive;
        set
        {
            // Throws ObjectDisposedException once disposal has started, even for the setter.
            ThrowIfDisposed();
            lock (_syncRoot)
            {
                _keepAlive = value;
                _connectionTracker.UpdateKeepAliveState(value);
            }
        }
    }
    /// <summary>
    /// Get/set keep-alive timeout
    /// </summary>
    public TimeSpan KeepAliveTimeout
    {
        get => _keepAliveTimeout;
        set
        {
            ThrowIfDisposed();
            // Zero and negative values are rejected. A positive value below one second still
            // passes and is sent as timeout=0, because the header drops the fraction.
            if (value <= TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException(nameof(value), "Keep-alive timeout must be positive");
            }
            lock (_syncRoot)
            {
                _keepAliveTimeout = value;
            }
        }
    }

    /// <summary>
    /// Private; instances come only from Create, which builds the matching client and handler.
    /// </summary>
    private LoggedHttpSession(
        HttpClient httpClient,
        SocketsHttpHandler handler,
        List<IWebLogger> loggers,
        string sessionId)
    {
        HttpClient = httpClient;
        Handler = handler;
        _loggers = loggers;
        SessionId = sessionId;
        _connectionTracker = new ConnectionTracker();
    }

    /// <summary>
    /// Factory method that creates a wrapped HTTP client with loggers and other custom HTTP pipline handlers
    /// </summary>
    /// <param name="baseUri">Base HTTP address for the HTTP client</param>
    /// <param name="loggers">Loggers that logs the HTTP invokation and send the result to a sink</param>
    /// <param name="handlers">Custom HTTP pipline handlers that deal with responses</param>
    /// <param name="sessionId">This is primarly intended for building wrapped HTTP client where SessionId from another type is required. Leave it blank of not required</param>
    /// <returns></returns>    
    public static LoggedHttpSession Create(Uri baseUri, List<IWebLogger> loggers, List<IHttpHandler> handlers, string? sessionId = null)
    {
        ArgumentNullException.ThrowIfNull(baseUri);
        ArgumentNullException.ThrowIfNull(loggers);
        ArgumentNullException.ThrowIfNull(handlers);

        // A null id is replaced by "Http-" followed by the UTC time down to the millionth of a
        // second.
        if (sessionId is null)
            sessionId = $"Http-{DateTime.UtcNow:yyyyMMddHHmmssffffff}";
        // The keep-alive pings are HTTP/2 PING frames. They go out after 30 s of silence, wait 15
        // s for a reply, and are sent only while requests are outstanding.
        var handler = new SocketsHttpHandler {
            // Configure timeouts and connection pooling
            PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1),
            PooledConnectionLifetime = TimeSpan.FromMinutes(30),
            UseCookies = true,
            CookieContainer = new System.Net.CookieContainer(),
            AutomaticDecompression = System.Net.DecompressionMethods.All,
            // Add keepalive settings
            KeepAlivePingDelay = TimeSpan.FromSeconds(30),
            KeepAlivePingTimeout = TimeSpan.FromSeconds(15),
            KeepAlivePingPolicy = HttpKeepAlivePingPolicy.WithActiveRequests
        };

        var httpHandler = new SessionLoggingHandler(sessionId, handler, loggers, handlers);

        // A request exceeding the 90-second overall timeout raises TaskCanceledException.
        HttpClient httpClient = new HttpClient(httpHandler) {
            BaseAddress = baseUri,
            Timeout = TimeSpan.FromSeconds(90),
        };

        // The loggers list is kept as given. The session owns those loggers and disposes them
        // along with itself.
        return new LoggedHttpSession(httpClient, handler, loggers, sessionId);
    }

    /// <summary>
    /// Returns the new call number. Throws ObjectDisposedException once disposal has started.
    /// </summary>
    public int BeforeNextCall()
    {
        ThrowIfDisposed();
        return Interlocked.Increment(ref _callNumber);
    }

    public void Dispose()
    {
        // The unlocked read is only a fast path. The re-check under the lock lets exactly one
        // caller go on to closing and freeing resources.
        if (_disposed) return;

        lock (_syncRoot)
        {
            if (_disposed) return;
            _disposed = true;
        }

        CloseConnectionSynchronously();
        DisposeResources();
        GC.SuppressFinalize(this);
    }


    /// <summary>
    /// Asynchronously disposes of the <see cref="LoggedHttpSession"/> instance, releasing all resources and closing the underlying HTTP connection.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // Same double check as Dispose, so mixing Dispose and DisposeAsync still frees resources
        // once.
        if (_disposed) return;

        lock (_syncRoot)
        {
            if (_disposed) return;
            _disposed = true;
        }

        await CloseConnectionAsync().ConfigureAwait(false);
        DisposeResources();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Sends an HTTP request with connection management and activity tracking.
    /// </summary>
    private async Task<HttpResponseMessage> SendWithConnectionManagementAsync(
        HttpRequestMessage request,
        HttpCallLogItem? logItem,
        CancellationToken cancellationToken)
    {
        ThrowIfDisposed();

        ApplyConnectionHeaders(request);

        if (logItem != null)
        {
            request.SetHttpCallLogItem(logItem);
        }

        // If the send throws, the tracker keeps the state from the previous response.
        var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);

        // Any completed response counts here, including error statuses other than 408 and 504.
        TrackConnectionState(response);
        return response;
    }

    private void ApplyConnectionHeaders(HttpRequestMessage request)
    {
        bool keepAliveEnabled;
        TimeSpan keepAliveTimeout;
        // Both values are read under one lock, so a header never pairs a flag and a timeout from
        // different updates.
        lock (_syncRoot)
        {
            keepAliveEnabled = _keepAlive;
            keepAliveTimeout = _keepAliveTimeout;
        }

        if (!keepAliveEnabled)
        {
            // With keep-alive off, every request asks the server to close the connection after
            // replying.
            request.Headers.ConnectionClose = true;
        }
        else if (!request.Headers.Contains("Keep-Alive"))
        {
            // A Keep-Alive header already set by the caller is left as is. The fraction is
            // dropped, so 15.9 s is sent as timeout=15.
            request.Headers.TryAddWithoutValidation("Keep-Alive", $"timeout={(int)keepAliveTimeout.TotalSeconds}");
        }
    }

    private void TrackConnectionState(HttpResponseMessage response)
    {
        // 408 and 504 count as a dropped connection even without a Connection: close header.
        if (response.Headers.ConnectionClose == true ||
            response.StatusCode == HttpStatusCode.RequestTimeout ||
            response.StatusCode == HttpStatusCode.GatewayTimeout)
        {
            _connectionTracker.MarkConnectionClosed();
        }
        else if (response.Headers.Connection.Contains("close"))
        {
            _connectionTracker.MarkConnectionClosed();
        }
        else
        {
            _connectionTracker.MarkConnectionOpen();
        }
    }

    /// <summary>
    /// Closes the connection synchronously with proper checks for connection state.
    /// </summary>
    private void CloseConnectionSynchronously()
    {
        // Returns without sending when no connection is expected to be open. Examples are a
        // session with no calls yet, or a last response older than five seconds.
        if (!_connectionTracker.IsConnectionExpectedToBeOpen)
        {
            Logger.Debug("Connection is already closed, skipping explicit close request");
            return;
        }

        try
        {
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            closeRequest.Headers.ConnectionClose = true;

            Interlocked.Increment(ref _callNumber);
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                FunctionName = "Close HTTP session"
            };
            closeRequest.SetHttpCallLogItem(logItem);

            var response = HttpClient.Send(closeRequest, cts.Token);
            TrackConnectionState(response);
        }
        catch (OperationCanceledException)
        {
            Logger.Debug("Connection close request timed out");
        }
        catch (HttpRequestException ex) when (ex.HttpRequestError == HttpRequestError.ConnectionError)
        {
            Logger.Debug("Connection already closed by server: {Message}", ex.Message);
            _connectionTracker.MarkConnectionClosed();
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "Failed to send Connection: close request synchronously. The connection will be closed during disposal");
        }
    }

    /// <summary>
    /// Asynchronously closes the HTTP connection with proper checks for connection state.
    /// </summary>
    private async Task CloseConnectionAsync()
    {
        if (!_connectionTracker.IsConnectionExpectedToBeOpen)
        {
            Logger.Debug("Connection is already closed, skipping explicit close request");
            return;
        }

        try
        {
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(2));
            using var closeRequest = new HttpRequestMessage(HttpMethod.Head, "/");
            closeRequest.Headers.ConnectionClose = true;

            Interlocked.Increment(ref _callNumber);
            var logItem = new HttpCallLogItem(SessionId, CallNumber) {
                FunctionName = "Close HTTP session"
            };
            closeRequest.SetHttpCallLogItem(logItem);

            var response = await HttpClient.SendAsync(closeRequest, cts.Token).ConfigureAwait(false);
            TrackConnectionState(response);
        }
        catch (OperationCanceledException)
        {
            Logger.Debug("Connection close request timed out");
        }
        catch (HttpRequestException ex) when (ex.HttpRequestError == HttpRequestError.ConnectionError)
        {
            Logger.Debug("Connection already closed by server: {Message}", ex.Message);
            _connectionTracker.MarkConnectionClosed();
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "Failed to send Connection: close request. The connection will be closed during disposal");
        }
    }

    /// <summary>
    /// HttpClient is disposed first, and it also disposes the handler chain it was built on. The
    /// loggers are owned by the session and disposed here, so they cannot be used afterwards.
    /// </summary>
    private void DisposeResources()
    {
        HttpClient.Dispose();
        Handler.Dispose();

        foreach (var logger in _loggers)
        {
            logger.Dispose();
        }
    }

    /// <summary>
    /// Takes the same lock Dispose uses to set the flag, so a call that starts after disposal has
    /// begun always throws.
    /// </summary>
    private void ThrowIfDisposed()
    {
        lock (_syncRoot)
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(nameof(LoggedHttpSession));
            }
        }
    }
}
