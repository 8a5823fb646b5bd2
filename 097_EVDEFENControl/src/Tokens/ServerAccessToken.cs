/*
 * Keeps one client-credentials access token in memory, apart from the token store, and hands it
 * out on request. CheckTokenAsync runs under a one-slot semaphore, so concurrent callers share a
 * single fetch. When the token is missing or past its expiry, it reads the discovery document from
 * the configured URL, tries the refresh token first and falls back to a new client-credentials
 * request. DropToken marks the token as expired, so the next GetAccessTokenAsync fetches again.
 * The auth config is swapped in when the options monitor reports a change.
 */
using IdentityModel.Client;

using Microsoft.Extensions.Options;

using EVDEFEN.Control.Base;
using EVDEFEN.Control.Options;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Tokens;

public class ServerAccessToken {
    private volatile TokenResponse? _tokenResponse;
    private readonly ILogger<ServerAccessToken> _logger;
    private readonly IOptionsMonitor<TgAuthConfig> _tgAuthConfigMonitor;
    private TgAuthConfig _tgAuthConfig;
    private readonly IDisposable? _tgAuthConfigChangesHandler;
    /// <summary>
    /// Starts at MinValue, so the time check also forces the first fetch.
    /// </summary>
    private DateTime _tokenExpiration = DateTime.MinValue;
    private readonly SemaphoreSlim _semaphore = new(1, 1);

    public ServerAccessToken(ILogger<ServerAccessToken> logger, IOptionsMonitor<TgAuthConfig> tgAuthConfigMonitor) {
        _logger = logger;
        _tgAuthConfigMonitor = tgAuthConfigMonitor;
        _tgAuthConfig = tgAuthConfigMonitor.CurrentValue;

        _tgAuthConfigChangesHandler = tgAuthConfigMonitor.OnChange(OptionsListener!);
    }

    private void OptionsListener(TgAuthConfig options, string? name) {
        if (name == string.Empty) {
            Interlocked.Exchange(ref _tgAuthConfig, options);
        }
    }

    public async Task<string?> GetAccessTokenAsync() {
        // The result is ignored: after a failed check, the previous token (possibly expired) or
        // null is returned.
        await CheckTokenAsync();
        return _tokenResponse?.AccessToken;
    }

    private async Task<bool> CheckTokenAsync() {
        await _semaphore.WaitAsync();
        try {
            if (_tokenResponse?.AccessToken == null || _tokenExpiration < DateTime.UtcNow) {
                using var client = new HttpClient();
                var disco = await client.GetDiscoveryDocumentAsync(_tgAuthConfig.Url);
                if (disco.IsError) {
                    _logger.LogError(message: "Cannot discover: {Error}", disco.Error);
                    return false;
                }

                var utcNow = DateTime.UtcNow;
                if (_tokenResponse?.RefreshToken != null) {
                    _logger.LogDebug("Request token refresh");
                    _tokenResponse = await client.RequestRefreshTokenAsync(new RefreshTokenRequest {
                        Address = disco.TokenEndpoint,
                        ClientId = TgControlAuthData.OpenIdClientId,
                        ClientSecret = TgControlAuthData.OpenIdClientSecret,
                        RefreshToken = _tokenResponse.RefreshToken
                    });
                }

                // Also reached when the refresh response has no access token, so a failed refresh
                // falls back to a new client-credentials request.
                if (_tokenResponse?.AccessToken == null) {
                    _logger.LogDebug("Request new token");
                    _tokenResponse = await client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest {
                        Address = disco.TokenEndpoint,
                        ClientId = TgControlAuthData.OpenIdClientId,
                        ClientSecret = TgControlAuthData.OpenIdClientSecret,
                        Scope = $"openid offline_access {TgGuardAuthData.OpenIdScopeName}"
                    });
                }

                if (_tokenResponse.IsError) {
                    _logger.LogError(message: "Cannot RequestClientCredentialsToken: {Error}", _tokenResponse.Error);
                    return false;
                }

                // Expiry is counted from before the requests, with no margin subtracted.
                _tokenExpiration = utcNow.AddSeconds(_tokenResponse.ExpiresIn);
                _logger.LogDebug("Received _tokenResponse, expires in {ExpiresIn} s", _tokenResponse.ExpiresIn);
            }

            return _tokenResponse?.AccessToken != null;
        } catch (Exception e) {
            _logger.LogError(e, nameof(CheckTokenAsync));
            // Clearing the response makes the next check start with a client-credentials request
            // instead of a refresh.
            _tokenResponse = null;
            return false;
        } finally {
            _semaphore.Release();
        }
    }

    public void DropToken() {
        _semaphore.Wait();
        try {
            // Setting expiry to now makes the next CheckTokenAsync treat the token as expired. The
            // response is kept, so its refresh token is tried first.
            _tokenExpiration = DateTime.UtcNow;
            _logger.LogWarning("Token dropped");
        } finally {
            _semaphore.Release();
        }
    }
}
