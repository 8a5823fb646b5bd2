/*
 * Describes one HTTP destination: the endpoint, request verb, authentication details, extra
 * headers and attempt count, plus a one-line description for display. The constructor presets
 * POST, bearer-token auth, an empty header map and one attempt.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace BrivoLio.Settings
{
public class HttpServerInfo : ServerInfoBase
{
    public HttpServerInfo()
    {
        HttpRequestType = HttpRequestTypeEnum.Post;
        AuthMethod = HttpAuthenticationMethodEnum.BearerToken;
        CustomHeaders = new Dictionary<string, string>();
        HttpClient = null;
        NumbersOfAttempts = 1;
    }

    /// <summary>
    /// Excluded from JSON, so a client attached at runtime is neither written nor read with the
    /// stored settings.
    /// </summary>
    [JsonIgnore] public HttpClient? HttpClient { get; set; }

    public string? EndpointUrl { get; set; }

    public HttpRequestTypeEnum HttpRequestType { get; set; }
    
    public string? BearerAuthEndpointUrl { get; set; }

    public HttpAuthenticationMethodEnum AuthMethod { get; set; }

    public string? UserName { get; set; }

    public string? Password { get; set; }
    
    public string? Token { get; set; }

    public Dictionary<string, string>? CustomHeaders { get; set; }

    public int NumbersOfAttempts { get; set; }

    /// <summary>
    /// With no auth endpoint, the text shows "***" in place of a non-empty token; with an auth
    /// endpoint, the token is left out entirely.
    /// </summary>
    public override string SendingWith => string.IsNullOrWhiteSpace(BearerAuthEndpointUrl)
        ? $"HTTP server. #{Index} - {EndpointUrl} {HttpRequestType} Token={(string.IsNullOrEmpty(Token) ? string.Empty : "***")}"
        : $"HTTP server. #{Index} - {EndpointUrl} (AuthUrl={BearerAuthEndpointUrl}) {HttpRequestType}";
}
}
