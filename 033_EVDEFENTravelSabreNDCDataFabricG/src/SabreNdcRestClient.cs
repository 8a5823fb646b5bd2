/*
 * Sends JSON requests to the NDC REST API under BaseUrl and turns the responses into typed objects
 * or null. GetAsync and both PostAsync overloads build the URL and request, then share
 * SendAndDeserializeAsync. That method records the status code and any parsed error list in
 * LastStatusCode and LastErrors, retries once after a 401, and returns null on failure, on an
 * empty body, or on unparsable JSON. LastStatusCode and LastErrors are reset at the start of each
 * call, so they reflect whichever call set them last.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using webservices.sabre.ndc.Common;

/// <summary>
/// Lightweight HTTP client wrapper for Sabre NDC REST API.
/// Handles JSON serialization and a single retry after an authorization failure.
/// </summary>
public class SabreNdcRestClient : INdcRestClient, IDisposable {

    private static readonly Serilog.ILogger Logger = Serilog.Log.ForContext<SabreNdcRestClient>();

    private readonly HttpClient _httpClient;
    private readonly INdcAuthProvider _authProvider;
    /// <summary>
    /// The same options serve request serialization and response and error parsing. Property names
    /// are camelCase, and null properties are left out of request bodies.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new() {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = false,
        Converters = { new JsonLenientStringConverter() }
    };

    /// <summary>
    /// Maps a top-level "errors" array in failure bodies into OrderError items.
    /// </summary>
    private class OrderErrorResponse {
        [JsonPropertyName("errors")]
        public OrderError[]? Errors { get; set; }
    }

    public string BaseUrl { get; }

    /// <summary>
    /// Last HTTP status code from the most recent API call, or null if no call was made.
    /// </summary>
    public int? LastStatusCode { get; private set; }

    /// <summary>
    /// Raw order errors from the most recent API call (if any).
    /// </summary>
    public OrderError[]? LastErrors { get; private set; }

    public SabreNdcRestClient(HttpClient httpClient, INdcAuthProvider authProvider, string baseUrl) {
        _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        _authProvider = authProvider ?? throw new ArgumentNullException(nameof(authProvider));
        BaseUrl = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
    }

    /// <summary>
    /// Returns null on any non-success status or empty body; LastStatusCode and LastErrors tell
    /// those cases apart.
    /// </summary>
    public async Task<TResponse?> GetAsync<TResponse>(string endpoint, CancellationToken cancellationToken = default)
        where TResponse : class {

        string url = BuildUrl(endpoint);
        using var request = new HttpRequestMessage(HttpMethod.Get, url);

        Logger.Debug("GET {Url}", url);
        return await SendAndDeserializeAsync<TResponse>(request, cancellationToken).ConfigureAwait(false);
    }

    public async Task<TResponse?> PostAsync<TRequest, TResponse>(string endpoint, TRequest body, CancellationToken cancellationToken = default)
        where TRequest : class
        where TResponse : class {

        string url = BuildUrl(endpoint);
        // The body is serialized before the request exists, so serialization errors throw to the
        // caller before anything is sent.
        string jsonBody = JsonSerializer.Serialize(body, JsonOptions);

        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = new StringContent(jsonBody, Encoding.UTF8, "application/json");

        Logger.Debug("POST {Url}{NewLine}Request: {Body}", url, Environment.NewLine, jsonBody);
        return await SendAndDeserializeAsync<TResponse>(request, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// This POST has no content, so a 401 retry clones it without a body.
    /// </summary>
    public async Task<TResponse?> PostAsync<TResponse>(string endpoint, CancellationToken cancellationToken = default)
        where TResponse : class {

        string url = BuildUrl(endpoint);
        using var request = new HttpRequestMessage(HttpMethod.Post, url);

        Logger.Debug("POST {Url} (no body)", url);
        return await SendAndDeserializeAsync<TResponse>(request, cancellationToken).ConfigureAwait(false);
    }

    private async Task<TResponse?> SendAndDeserializeAsync<TResponse>(HttpRequestMessage request, CancellationToken cancellationToken)
        where TResponse : class {

        // Both values are cleared first, so a send that throws leaves them null instead of holding
        // the previous call's values.
        LastStatusCode = null;
        LastErrors = null;

        using var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);

        LastStatusCode = (int)response.StatusCode;
        string responseBody = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

        // Only the log output is truncated: a 5000-character body logs its first 2000 characters
        // plus "...", while parsing uses the full body.
        Logger.Debug("Response {StatusCode} from {Url}{NewLine}Body: {Body}",
            (int)response.StatusCode,
            request.RequestUri,
            Environment.NewLine,
            responseBody.Length > 2000 ? responseBody[..2000] + "..." : responseBody);

        bool isSuccess = response.IsSuccessStatusCode;

        // Only one retry is made; a second 401 goes through the failure path below.
        if (response.StatusCode == HttpStatusCode.Unauthorized) {
            Logger.Warning("Received 401 Unauthorized, refreshing token and retrying");
            _authProvider.InvalidateToken();

            // The returned token is discarded; the call serves to refresh the provider's cache
            // after the invalidation.
            await _authProvider.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
            // A clone is needed because an HttpRequestMessage cannot be sent twice.
            using var retryRequest = await CloneRequestAsync(request, cancellationToken).ConfigureAwait(false);
            using var retryResponse = await _httpClient.SendAsync(retryRequest, cancellationToken).ConfigureAwait(false);

            // The retry's status and body replace the first response's values for all later steps.
            LastStatusCode = (int)retryResponse.StatusCode;
            isSuccess = retryResponse.IsSuccessStatusCode;
            responseBody = await retryResponse.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        }

        if (!isSuccess) {
            Logger.Error("Sabre NDC API error: {StatusCode} {ReasonPhrase}{NewLine}Body: {Body}",
                (int)response.StatusCode, response.ReasonPhrase, Environment.NewLine, responseBody);

            // Attempt to parse order errors from the response body.
            if (!string.IsNullOrWhiteSpace(responseBody) && responseBody.TrimStart().StartsWith('{')) {
                try {
                    var errorResponse = JsonSerializer.Deserialize<OrderErrorResponse>(responseBody, JsonOptions);
                    // LastErrors is set only when the array is non-empty; otherwise it stays null.
                    if (errorResponse?.Errors is { Length: > 0 }) {
                        LastErrors = errorResponse.Errors;
                        foreach (var error in errorResponse.Errors) {
                            Logger.Error("Order API error: Code={Code} Message={Message}",
                                error.Code, error.Message);
                        }
                    }
                } catch (JsonException) {
                    // Error body is not a standard JSON error response, ignore.
                }
            } else if (string.IsNullOrWhiteSpace(responseBody)) {
                Logger.Warning("Sabre NDC API returned empty body with status {StatusCode}", (int)response.StatusCode);
            } else {
                Logger.Warning("Sabre NDC API returned non-JSON body with status {StatusCode}: {Body}",
                    (int)response.StatusCode, responseBody.Length > 500 ? responseBody[..500] + "..." : responseBody);
            }

            // Every failure, parsed or not, returns null instead of throwing.
            return null;
        }

        // For example, a 204 or whitespace-only success body yields null, the same result as a
        // failure.
        if (string.IsNullOrWhiteSpace(responseBody)) {
            return null;
        }

        // A parse failure also yields null, with only the log to show it.
        try {
            return JsonSerializer.Deserialize<TResponse>(responseBody, JsonOptions);
        } catch (JsonException ex) {
            Logger.Error(ex, "Failed to deserialize Sabre NDC response: {Body}",
                responseBody.Length > 500 ? responseBody[..500] + "..." : responseBody);
            return null;
        }
    }

    /// <summary>
    /// Exactly one slash joins the two parts: "base/" with "/orders" and "base" with "orders" both
    /// give "base/orders".
    /// </summary>
    private string BuildUrl(string endpoint) {
        string baseUrl = BaseUrl.TrimEnd('/');
        string ep = endpoint.TrimStart('/');
        return $"{baseUrl}/{ep}";
    }

    /// <summary>
    /// Content is copied as raw bytes, and only the media type of Content-Type is carried over; any
    /// charset parameter is not.
    /// </summary>
    private static async Task<HttpRequestMessage> CloneRequestAsync(HttpRequestMessage original, CancellationToken cancellationToken) {
        var clone = new HttpRequestMessage(original.Method, original.RequestUri);

        if (original.Content != null) {
            byte[] contentBytes = await original.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
            clone.Content = new ByteArrayContent(contentBytes);
            if (original.Content.Headers.ContentType != null) {
                clone.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(original.Content.Headers.ContentType.MediaType!);
            }
        }

        // Authorization is left off the copy, so the value from the first attempt is not carried
        // over.
        foreach (var header in original.Headers) {
            if (!string.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase)) {
                clone.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }

        return clone;
    }

    /// <summary>
    /// Disposes the auth provider, but not the HttpClient.
    /// </summary>
    public void Dispose() {
        ((IDisposable)_authProvider).Dispose();
    }
}
