using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession
{
    /// <summary>
    /// The bearer token for the REST calls, obtained with the backend's OAuth settings. With
    /// getFromCache the token kept in memory or in the shared setting is used while it is still
    /// valid; without it a new one is always requested (e.g. after the host refused the old one).
    /// The attempt number only goes into the comment stored with the token.
    /// </summary>
    public Task<string> GetAuthTokenAsync(int attempt, bool getFromCache, DataContext context, CancellationToken ct)
    {
        var backend = Backend;
        return OAuthEx.GetAccessTokenAsync(
            context.RequiredCoreClient,
            backend.OAuthUrl,
            backend.ClientId,
            backend.ClientSecret,
            backend.UserName,
            backend.Password,
            $"{GDSType} {CurrentPCC} attempt {attempt}",
            ct,
            forceNew: !getFromCache);
    }
}
