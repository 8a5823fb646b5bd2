using System;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public class TravelportJsonAirConfiguration : GdsConfiguration
{
    /// <summary>
    /// Sessions are built as TravelportJsonAirSession, with the 15-minute lifetime the session
    /// itself declares. The connection values are stored as given.
    /// </summary>
    public TravelportJsonAirConfiguration(string ipcc, string oAuthUrl, string clientId, string clientSecret,
        string userName, string password, string baseUrl, string version)
        : base(typeof(TravelportJsonAirSession), ipcc, TimeSpan.FromMinutes(15d), TimeSpan.FromMinutes(12d))
    {
        OAuthUrl = oAuthUrl;
        ClientId = clientId;
        ClientSecret = clientSecret;
        UserName = userName;
        Password = password;
        BaseUrl = baseUrl;
        Version = version;
    }

    public string OAuthUrl { get; private set; }

    public string ClientId { get; private set; }

    public string ClientSecret { get; private set; }

    public string UserName { get; private set; }

    public string Password { get; private set; }

    public string BaseUrl { get; private set; }

    public string Version { get; private set; }

    /// <summary>
    /// A UTC stamp to the 100-nanosecond tick, with a suffix that tells these conversations apart
    /// from the other adapters'.
    /// </summary>
    protected override string OnGenerateConversationId()
        => $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@TPJSON";
}
