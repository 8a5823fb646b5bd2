/*
 * Mutable token state for one set of credentials, shared by the store, request path and refresher.
 * RefreshLock serializes refreshes, and InternalId identifies the entry for removal by id.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.OAuth;

public class TPUserTokenProvider
{
    public string AccessToken { get; set; }
    public string? RefreshToken { get; set; }
    public DateTimeOffset RefreshTime { get; set; }
    public DateTimeOffset Expiration { get; set; }
    public string TestSign { get; set; }

    public string? OAuthUrl { get; set; }
    public string? ClientId { get; set; }
    public string? ClientSecret { get; set; }
    public string? UserName { get; set; }
    public string? Password { get; set; }

    public SemaphoreSlim RefreshLock { get; } = new(1, 1);
    public Guid InternalId { get; } = Guid.NewGuid();
}
