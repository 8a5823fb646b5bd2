/*
 * Obtains and caches an OAuth2 bearer token with the password grant, serving it to callers through
 * INdcAuthProvider. GetAccessTokenAsync returns the cached token while IsTokenValid accepts it;
 * otherwise it takes a one-permit lock, checks again, and calls RequestNewTokenAsync, which posts
 * form fields and Basic credentials to the token endpoint. The cached response and its acquisition
 * time are the shared state that IsTokenValid reads. InvalidateToken clears that state, so the
 * next GetAccessTokenAsync call fetches a new token. An optional callback hears of each new token
 * and each invalidation.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric.Gds.Transport;

/// <summary>
/// OAuth2 password grant flow implementation for Sabre NDC API.
/// 
/// Sabre OAuth2 flow:
///   POST {token endpoint}
///   Content-Type: application/x-www-form-urlencoded
///   Body: grant_type=password&amp;username={username}-{PCC}-AA&amp;password={password}
///   Basic Auth: {client_id}:{client_secret}
/// 
/// The response carries access_token and expires_in (defaults to one hour when absent).
/// </summary>
public class SabreNdcOAuthManager : INdcAuthProvider, IDisposable {
    /// <summary>
    /// One logger is shared by all instances of this class.
    /// </summary>
    private static readonly Serilog.ILogger _logger = Serilog.Log.ForContext<SabreNdcOAuthManager>();

    /// <summary>
    /// The HttpClient is supplied by the caller, and Dispose leaves it alone.
    /// </summary>
    private readonly HttpClient _httpClient;
    private readonly string _username;
    private readonly string _password;
    private readonly string _tokenEndpoint;
    private readonly string _clientId;
    private readonly string _clientSecret;
    private readonly string _pcc;
    /// <summary>
    /// Optional hook that receives the token and its computed expiry after each acquisition, and
    /// null values after InvalidateToken.
    /// </summary>
    private readonly Action<string, DateTime?>? _onTokenRefreshed;

    /// <summary>
    /// These two values are written together once a token has been obtained; IsTokenValid derives
    /// expiry from both.
    /// </summary>
    private OAuthTokenResponse? _cachedToken;
    private DateTime _tokenAcquiredAt;
    /// <summary>
    /// Single-permit gate, so at most one token request runs at a time.
    /// </summary>
    private readonly SemaphoreSlim _tokenLock = new(1, 1);

    // Refresh the token 60 seconds before actual expiry to avoid edge cases.
    private const int TokenRenewalBufferSeconds = 60;

    /// <summary>
    /// Every argument except the callback must be non-null and throws ArgumentNullException
    /// otherwise; empty strings are accepted.
    /// </summary>
    public SabreNdcOAuthManager(
        HttpClient httpClient,
        string username,
        string password,
        string tokenEndpoint,
        string clientId,
        string clientSecret,
        string pcc,
        Action<string, DateTime?>? onTokenRefreshed = null) {
        _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        _username = username ?? throw new ArgumentNullException(nameof(username));
        _password = password ?? throw new ArgumentNullException(nameof(password));
        _tokenEndpoint = tokenEndpoint ?? throw new ArgumentNullException(nameof(tokenEndpoint));
        _clientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
        _clientSecret = clientSecret ?? throw new ArgumentNullException(nameof(clientSecret));
        _pcc = pcc ?? throw new ArgumentNullException(nameof(pcc));
        _onTokenRefreshed = onTokenRefreshed;
    }

    /// <summary>
    /// Returns a valid Bearer access token.
    /// Acquires a new token when the cached one is expired or about to expire.
    /// </summary>
    public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default) {
        // Fast path without the lock; most calls end here while the token is fresh.
        if (IsTokenValid()) {
            return _cachedToken!.AccessToken!;
        }

        await _tokenLock.WaitAsync(cancellationToken).ConfigureAwait(false);
        try {
            // Checked again under the lock because another caller may have refreshed the token
            // while this one waited, which avoids a second request.
            if (IsTokenValid()) {
                return _cachedToken!.AccessToken!;
            }

            _logger.Debug("Requesting new OAuth2 token from {Endpoint}", _tokenEndpoint);

            OAuthTokenResponse? token;
            try {
                token = await RequestNewTokenAsync(cancellationToken).ConfigureAwait(false);
            } catch (Exception ex) when (ex is not InvalidOperationException) {
                _logger.Error(ex, "Exception while requesting OAuth2 token from {Endpoint}", _tokenEndpoint);
                throw new InvalidOperationException(
                    $"Failed to request OAuth2 token from {_tokenEndpoint}: {ex.Message}", ex);
            }

            // Covers a null result (unparsable success body) and an error response without
            // access_token. Both end in InvalidOperationException, with "Unknown error" and "No
            // details" used when the fields are missing.
            if (token?.AccessToken == null) {
                string errorMsg = token?.Error ?? "Unknown error";
                string errorDesc = token?.ErrorDescription ?? "No details";
                string fullError =
                    $"Failed to obtain OAuth2 token from {_tokenEndpoint}: {errorMsg} — {errorDesc}";
                _logger.Error("Token acquisition failed: {Error} — {ErrorDescription} (Endpoint={Endpoint})",
                    errorMsg, errorDesc, _tokenEndpoint);
                throw new InvalidOperationException(fullError);
            }

            // The acquisition time is taken after the response arrives, so the validity window
            // starts from the local receipt time.
            _cachedToken = token;
            _tokenAcquiredAt = DateTime.UtcNow;

            // Notify the caller so the token can be persisted.
            DateTime expiresAt = DateTime.UtcNow.AddSeconds(token.ExpiresIn ?? 3600);
            // The callback runs while the lock is held, so other waiting callers block until it
            // returns. A missing expires_in is reported as one hour.
            _onTokenRefreshed?.Invoke(token.AccessToken, expiresAt);

            _logger.Information("OAuth2 token obtained successfully, expires in {ExpiresIn}s", token.ExpiresIn);
            return token.AccessToken;
        } finally {
            _tokenLock.Release();
        }
    }

    /// <summary>
    /// Invalidates the cached token, forcing a new acquisition on next call.
    /// </summary>
    public void InvalidateToken() {
        // This is not guarded by the lock; it only drops the cache so that IsTokenValid returns
        // false on the next call.
        _cachedToken = null;
        _onTokenRefreshed?.Invoke(null!, null);
    }

    /// <summary>
    /// Returns true when the cached token exists and has not yet reached expiry
    /// (minus the safety buffer).
    /// </summary>
    private bool IsTokenValid() {
        // For example, a token acquired at time T with expires_in 1800 stays valid until T+1740s
        // because of the 60-second buffer. Without expires_in, the 3600 default makes it valid
        // until T+3540s.
        if (_cachedToken?.AccessToken == null) return false;
        DateTime expiresAt = _tokenAcquiredAt.AddSeconds(_cachedToken.ExpiresIn ?? 3600);
        return DateTime.UtcNow < expiresAt.AddSeconds(-TokenRenewalBufferSeconds);
    }

    /// <summary>
    /// Performs the actual OAuth2 password-grant request against Sabre.
    /// </summary>
    private async Task<OAuthTokenResponse?> RequestNewTokenAsync(CancellationToken cancellationToken) {
        using var request = new HttpRequestMessage(HttpMethod.Post, _tokenEndpoint);
        // The username field joins the configured username, the PCC and a fixed suffix with
        // hyphens.
        request.Content = new FormUrlEncodedContent(new[] {
            new KeyValuePair<string, string>("grant_type", "password"),
            new KeyValuePair<string, string>("username", $"{_username}-{_pcc}-AA"),
            new KeyValuePair<string, string>("password", _password)
        });

        // The Basic credential is base64 of UTF-8 "clientId:clientSecret".
        string basic = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{_clientId}:{_clientSecret}"));
        request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", basic);

        HttpResponseMessage response;
        try {
            response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        } catch (HttpRequestException ex) {
            _logger.Error(ex, "Network error while requesting OAuth2 token from {Endpoint}", _tokenEndpoint);
            throw;
        } catch (TaskCanceledException) when (cancellationToken.IsCancellationRequested) {
            _logger.Warning("OAuth2 token request cancelled (Endpoint={Endpoint})", _tokenEndpoint);
            throw;
        } catch (TaskCanceledException ex) {
            _logger.Error(ex, "Timeout while requesting OAuth2 token from {Endpoint}", _tokenEndpoint);
            throw;
        }

        string responseBody = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

        // A non-success status does not throw here. The error body is parsed so that its error and
        // error_description fields reach the caller's message.
        if (!response.IsSuccessStatusCode) {
            _logger.Error("OAuth2 token request failed with status {StatusCode}: {Body}",
                (int)response.StatusCode, responseBody);
            try {
                return JsonSerializer.Deserialize<OAuthTokenResponse>(responseBody);
            } catch (System.Text.Json.JsonException jsonEx) {
                _logger.Error(jsonEx, "Failed to deserialize OAuth2 error response: {Body}", responseBody);
                // When the error body is not JSON, a synthetic response is built that carries the
                // HTTP status as the error and the raw body as the description.
                return new OAuthTokenResponse {
                    Error = $"HTTP {(int)response.StatusCode}",
                    ErrorDescription = responseBody
                };
            }
        }

        try {
            return JsonSerializer.Deserialize<OAuthTokenResponse>(responseBody);
        } catch (System.Text.Json.JsonException jsonEx) {
            _logger.Error(jsonEx, "Failed to deserialize OAuth2 success response: {Body}", responseBody);
            // Returning null makes GetAccessTokenAsync fail with "Unknown error".
            return null;
        }
    }

    public void Dispose() {
        _tokenLock.Dispose();
    }

    /// <summary>
    /// One shape holds both the success fields and the error fields. JsonPropertyName maps the
    /// snake_case names, because default serializer options are used.
    /// </summary>
    private class OAuthTokenResponse {
        [JsonPropertyName("access_token")]
        public string? AccessToken { get; set; }

        [JsonPropertyName("token_type")]
        public string? TokenType { get; set; }

        [JsonPropertyName("expires_in")]
        public int? ExpiresIn { get; set; }

        [JsonPropertyName("scope")]
        public string? Scope { get; set; }

        [JsonPropertyName("error")]
        public string? Error { get; set; }

        [JsonPropertyName("error_description")]
        public string? ErrorDescription { get; set; }
    }
}
