namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

using webservices.sabre.ndc.Common;

/// <summary>
/// Configuration options for the Sabre NDC REST client.
/// </summary>
public class SabreNdcClientOptions {

    /// <summary>
    /// Base URL for the Sabre NDC REST API.
    /// Cert: https://api.cert.platform.sabre.com
    /// Prod: https://api.platform.sabre.com
    /// </summary>
    public string BaseUrl { get; set; } = "https://api.cert.platform.sabre.com";

    /// <summary>
    /// OAuth2 token endpoint URL.
    /// </summary>
    public string TokenEndpoint { get; set; } = "https://api.cert.platform.sabre.com/v3/auth/token";

    /// <summary>
    /// Sabre Client ID (API key for OAuth2).
    /// </summary>
    public string ClientId { get; set; } = string.Empty;

    /// <summary>
    /// Sabre Client Secret.
    /// </summary>
    public string ClientSecret { get; set; } = string.Empty;

    /// <summary>
    /// SOAP web service username.
    /// </summary>
    public string Username { get; set; } = string.Empty;

    /// <summary>
    /// SOAP web service password.
    /// </summary>
    public string Password { get; set; } = string.Empty;

    /// <summary>
    /// Pseudo City Code (PCC/IPCC) for the agency.
    /// </summary>
    public string Pcc { get; set; } = string.Empty;

    /// <summary>
    /// IATA Number for the agency.
    /// </summary>
    public string IataNumber { get; set; } = string.Empty;

    /// <summary>
    /// Agency name.
    /// </summary>
    public string AgencyName { get; set; } = string.Empty;

    /// <summary>
    /// Currency code, defaults to USD.
    /// </summary>
    public string CurrencyCode { get; set; } = "USD";

    /// <summary>
    /// Request timeout in seconds (default 60).
    /// </summary>
    public int RequestTimeoutSeconds { get; set; } = 60;

    /// <summary>
    /// True only when the base URL names the production host and contains no "cert" anywhere, so a
    /// cert URL such as api.cert.platform.sabre.com reports false even though it ends in the same
    /// host text.
    /// </summary>
    public bool IsProduction =>
        BaseUrl.Contains("api.platform.sabre.com", StringComparison.OrdinalIgnoreCase)
        && !BaseUrl.Contains("cert", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Builds the <see cref="Party"/> object for NDC API requests.
    /// Returns null if both Pcc and IataNumber are empty.
    /// </summary>
    public Party? BuildParty() {
        // With neither identifier set there is no agency to name, so callers get null and must
        // leave the party out of the request.
        if (string.IsNullOrEmpty(Pcc) && string.IsNullOrEmpty(IataNumber)) return null;
        // Either identifier alone is enough; the missing one is sent as an empty string, and the
        // agency name is passed through even when it is empty.
        return new Party {
            Sender = new PartySender {
                TravelAgency = new PartyTravelAgency {
                    IataNumber = IataNumber,
                    PseudoCityCode = Pcc,
                    Name = AgencyName
                }
            }
        };
    }

}
