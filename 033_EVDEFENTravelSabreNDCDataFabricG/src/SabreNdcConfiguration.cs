namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre.ndc.Common;

/// <summary>
/// Configuration for Sabre NDC GDS transport.
/// Extends the base <see cref="GdsConfiguration"/> with SabreNdc-specific fields.
/// </summary>
public class SabreNdcConfiguration : GdsConfiguration {

    /// <summary>
    /// Base URL for the Sabre NDC REST API.
    /// </summary>
    public string RestApiBaseUrl { get; private set; } = "https://api.cert.platform.sabre.com";

    /// <summary>
    /// OAuth2 token endpoint URL.
    /// </summary>
    public string TokenEndpoint { get; private set; } = "https://api.cert.platform.sabre.com/v3/auth/token";

    /// <summary>
    /// SOAP API username.
    /// </summary>
    public string Username { get; set; } = string.Empty;

    /// <summary>
    /// SOAP API password.
    /// </summary>
    public string Password { get; set; } = string.Empty;

    /// <summary>
    /// IATA number for the agency.
    /// </summary>
    public string IataNumber { get; set; } = string.Empty;

    /// <summary>
    /// Sabre Client ID (API key for OAuth2).
    /// </summary>
    public string ClientId { get; private set; } = string.Empty;

    /// <summary>
    /// Sabre Client Secret.
    /// </summary>
    public string ClientSecret { get; private set; } = string.Empty;

    /// <summary>
    /// Client URL used when creating the OAuth2 authorization header.
    /// </summary>
    public string ClientUrl { get; set; } = string.Empty;

    /// <summary>
    /// Agency name for order creation.
    /// </summary>
    public string AgencyName { get; set; } = string.Empty;

    /// <summary>
    /// Maximum number of concurrent conversation sessions.
    /// </summary>
    public int MaxSessionCount { get; set; } = 10;

    /// <summary>
    /// Request timeout in seconds.
    /// </summary>
    public int RequestTimeoutSeconds { get; set; } = 60;

    /// <summary>
    /// Retry count for transient failures.
    /// </summary>
    public int RetryCount { get; set; } = 3;

    /// <summary>
    /// Delay between retries in milliseconds.
    /// </summary>
    public int RetryDelayMs { get; set; } = 1000;

    /// <summary>
    /// The sessionType argument is not used; the base always receives typeof(SabreNdcSession), with
    /// a 15-minute and a 12-minute span.
    /// </summary>
    public SabreNdcConfiguration(
        Type sessionType,
        string ipcc,
        string baseUrl,
        string tokenEndpoint,
        string username,
        string password,
        string iataNumber,
        string clientId = "",
        string clientSecret = "")
        : base(typeof(SabreNdcSession), ipcc, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(12)) {
        // Base URL and token endpoint have private setters, so this constructor is the only place
        // they can be changed from their cert defaults.
        RestApiBaseUrl = baseUrl;
        TokenEndpoint = tokenEndpoint;
        Username = username;
        Password = password;
        IataNumber = iataNumber;
        // Null client credentials become empty strings so later code never sees null, but an empty
        // value still reaches the Basic header unchanged.
        ClientId = clientId ?? string.Empty;
        ClientSecret = clientSecret ?? string.Empty;
    }

    /// <summary>
    /// The ID is a UTC timestamp to ten-millionths of a second, such as 20240101-120000-1234567;
    /// two calls within the same tick would get the same ID.
    /// </summary>
    protected override string OnGenerateConversationId() {
        // Generate a correlation ID for tracking.
        return $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}";
    }
}
