/*
 * Obtains and refreshes OAuth tokens through the token endpoint taken from the discovery cache,
 * and keeps them in the server-side token store keyed by user name. GetUserTokenProviderAsync
 * loads a stored set and, once it has expired, refreshes it under the set's RefreshLock.
 * RefreshAccessToken writes the new values into that same object, so the stored entry changes
 * without another store call. GetServerAccessToken uses the client id as its store key and, when
 * no usable entry comes back, makes a client-credentials request and stores the result.
 */
using IdentityModel.Client;

using EVDEFEN.Control.Base;
using EVDEFEN.Control.Options;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Tokens;

public class AuthServerAccess(ILogger<AuthServerAccess> logger, IServerSideTokenStore serverSideTokenStore, IDiscoveryCache discoveryCache) {
    private readonly string _clientId = TgControlAuthData.OpenIdClientId;
    private readonly string _clientSecret = TgControlAuthData.OpenIdClientSecret;

    /// <summary>
    /// Returns false and leaves the set unchanged when there is no refresh token, no discovery
    /// document or no access token in the response.
    /// </summary>
    public async Task<bool> RefreshAccessToken(UserTokenProvider tokenProvider) {
        if (string.IsNullOrWhiteSpace(tokenProvider.RefreshToken)) return false;
        DiscoveryDocumentResponse? disco = await discoveryCache.GetAsync().ConfigureAwait(false);
        if (disco == null) return false;

        using var client = new HttpClient();
        // Taken before the request, so expiry is counted from before the round trip and errs
        // early.
        var utcNow = DateTimeOffset.UtcNow;
        var tokenResponse = await client.RequestRefreshTokenAsync(new RefreshTokenRequest {
            Address = disco.TokenEndpoint,
            ClientId = _clientId,
            ClientSecret = _clientSecret,
            RefreshToken = tokenProvider.RefreshToken
        }).ConfigureAwait(false);

        if (string.IsNullOrWhiteSpace(tokenResponse.AccessToken)) return false;

        tokenProvider.AccessToken = tokenResponse.AccessToken;
        // Replaced even when the response has no refresh token; after that, the next refresh
        // returns false.
        tokenProvider.RefreshToken = tokenResponse.RefreshToken;
        tokenProvider.Expiration = utcNow.AddSeconds(tokenResponse.ExpiresIn);
        // Refresh is due at half the lifetime: ExpiresIn 3600 gives RefreshTime now+1800 s and
        // Expiration now+3600 s.
        tokenProvider.RefreshTime = utcNow.AddSeconds(tokenResponse.ExpiresIn / 2.0);

        return true;
    }

    public async Task<UserTokenProvider?> GetUserTokenProviderAsync(string userName) {
        UserTokenProvider? tokenProvider = await serverSideTokenStore.GetTokensAsync(userName).ConfigureAwait(false);
        // A missing entry compares as false and comes back as null. The expiry is checked again
        // under the lock because another caller may have refreshed the set while this one waited.
        if (tokenProvider?.Expiration < DateTimeOffset.UtcNow) {
            await tokenProvider.RefreshLock.WaitAsync().ConfigureAwait(false);
            try {
                if (tokenProvider.Expiration < DateTimeOffset.UtcNow && !await RefreshAccessToken(tokenProvider).ConfigureAwait(false)) {
                    return null;
                }
            } finally {
                tokenProvider.RefreshLock.Release();
            }
        }

        return tokenProvider;
    }

    public async Task<string?> GetServerAccessToken() {
        UserTokenProvider? tokenProvider = await GetUserTokenProviderAsync(_clientId).ConfigureAwait(false);
        if (tokenProvider == null) {
            DiscoveryDocumentResponse? disco = await discoveryCache.GetAsync().ConfigureAwait(false);
            if (disco == null) return null;

            using var client = new HttpClient();
            var utcNow = DateTimeOffset.UtcNow;
            var tokenResponse = await client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest {
                Address = disco.TokenEndpoint,
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                Scope = $"openid offline_access {TgGuardAuthData.OpenIdScopeName}"
            }).ConfigureAwait(false);

            // A failed or empty response is not stored and reports null.
            if (string.IsNullOrWhiteSpace(tokenResponse.AccessToken)) return null;
            tokenProvider = new UserTokenProvider {
                AccessToken = tokenResponse.AccessToken,
                RefreshToken = tokenResponse.RefreshToken,
                Expiration = utcNow.AddSeconds(tokenResponse.ExpiresIn),
                RefreshTime = utcNow.AddSeconds(tokenResponse.ExpiresIn / 2.0)
            };

            await serverSideTokenStore.StoreTokensAsync(_clientId, tokenProvider).ConfigureAwait(false);
        }

        return tokenProvider.AccessToken;
    }
}
