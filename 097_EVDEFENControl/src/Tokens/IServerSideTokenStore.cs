/*
 * Stores UserTokenProvider instances per user name and clears them by name or by Guid id. A
 * synchronous call lists the providers to refresh.
 */
namespace EVDEFEN.Control.Tokens;

public interface IServerSideTokenStore
{
    Task ClearTokensAsync(string userName);
    Task<UserTokenProvider?> GetTokensAsync(string userName);
    Task StoreTokensAsync(string userName, UserTokenProvider userTokenProvider);
    UserTokenProvider[] GetTokensToRefresh();
    Task ClearTokensAsync(Guid tokensId);
    Task<Guid> GetTokensIdAsync(string identityName);
}
