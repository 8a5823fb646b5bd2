/*
 * Gets OAuth2 access tokens through the password and refresh-token grants and caches each result
 * as a TPUserTokenProvider in the server-side token store. The DI-created singleton publishes
 * itself through a static TaskCompletionSource, so the static GetAccessTokenAsync waits until the
 * container has built it. On a cache hit the stored token is returned, and an expired token is
 * refreshed first under the provider's lock. On a miss a password token is requested, and a new
 * provider is filled and stored. RefreshAccessToken uses the refresh token when there is one and
 * otherwise repeats the password grant with the stored credentials, updating the provider in
 * place.
 */
using IdentityModel.Client;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using WebLogBase;

namespace EVDEFEN.Travel.TravelportJsonAir.OAuth;

public class TPAuthServerAccess
{
    private readonly ILogger<TPAuthServerAccess> _logger;
    private readonly TPServerSideTokenStore _serverSideTokenStore;
    /// <summary>
    /// Random per instance and used only as the first part of cache keys. It is not the OAuth
    /// client id sent to the server.
    /// </summary>
    private readonly string _clientId = Guid.NewGuid().ToString();

    /// <summary>
    /// Continuations run asynchronously, so callers waiting in GetInstanceAsync do not resume
    /// inline inside the constructor that completes this source.
    /// </summary>
    private static readonly TaskCompletionSource<TPAuthServerAccess> _diInitializedTcs = new(TaskCreationOptions.RunContinuationsAsynchronously);

    private static TPAuthServerAccess _instance = null;

    public TPAuthServerAccess(ILogger<TPAuthServerAccess> logger, TPServerSideTokenStore serverSideTokenStore)
    {
        _logger = logger;
        _serverSideTokenStore = serverSideTokenStore;
        // A second construction throws before it touches the shared source, which keeps exactly
        // one published instance.
        if (_instance != null)
            throw new InvalidOperationException("Singleton TPAuthServerAccess constructor invoked more than once");
        if (_diInitializedTcs.TrySetResult(this))
            _instance = this;
    }

    /// <summary>
    /// Static entry point for callers outside DI: it waits for the singleton, then returns a cached
    /// token or fetches one. It yields null when the server returns no access token.
    /// </summary>
    public static async Task<string> GetAccessTokenAsync(string authUrl, string clientId, string clientSecret, string userName, string password)
    {
        var instance = await GetInstanceAsync().ConfigureAwait(false);
        return await instance.InternalGetServerAccessToken(authUrl, clientId, clientSecret, userName, password).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns false when the server sends back an empty access token, and true otherwise. Without
    /// a refresh token, the provider is passed on, so the password-grant result updates it rather
    /// than creating a new cache entry.
    /// </summary>
    public async Task<bool> RefreshAccessToken(TPUserTokenProvider tokenProvider)
    {
        if (tokenProvider.RefreshToken != null)
        {
            using var transport = CreateTransport(tokenProvider.OAuthUrl);
            // The cast holds because CreateTransport always builds a RestTransportAdapter. Its
            // Client carries the IdentityModel token-request extensions.
            using var client = ((RestTransportAdapter)transport).Client;
            // Captured before the request, so expiry times count from when the request started
            // rather than from when the reply arrived.
            var utcNow = DateTimeOffset.UtcNow;

            var serverToken = await client.RequestRefreshTokenAsync(new RefreshTokenRequest()
            {
                Address = tokenProvider.OAuthUrl,
                RefreshToken = tokenProvider.RefreshToken ?? throw new InvalidOperationException("RefreshToken not set"),
            }).ConfigureAwait(false);

            _logger.LogDebug("OAuth2 (*) RequestRefreshTokenAsync called, Url={Url}", tokenProvider.OAuthUrl);

            if (string.IsNullOrWhiteSpace(serverToken.AccessToken))
                return false;

            // Replaces the refresh token with whatever the server returned, so a reply with no
            // refresh token sends later refreshes down the password-grant branch.
            PopulateTockenProvider(tokenProvider, utcNow, serverToken);
            tokenProvider.TestSign = "Has been refreshed in RefreshAccessToken";
        }
        else
        {
            var accessToken = await InternalGetServerAccessToken(tokenProvider.OAuthUrl, tokenProvider.ClientId, tokenProvider.ClientSecret, tokenProvider.UserName, tokenProvider.Password, tokenProvider).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(accessToken))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Expiration is now plus ExpiresIn, and RefreshTime falls halfway there. For example,
    /// ExpiresIn 3600 gives Expiration now+3600 s and RefreshTime now+1800 s, while 3599 gives
    /// now+1799.5 s because of the division by 2d.
    /// </summary>
    private void PopulateTockenProvider(TPUserTokenProvider tokenProvider, DateTimeOffset utcNow, TokenResponse? serverToken)
    {
        tokenProvider.AccessToken = serverToken.AccessToken;
        tokenProvider.RefreshToken = serverToken.RefreshToken;
        tokenProvider.Expiration = utcNow.AddSeconds(serverToken.ExpiresIn);
        tokenProvider.RefreshTime = utcNow.AddSeconds(serverToken.ExpiresIn / 2d);

        _logger.LogDebug("OAuth2 (_) PopulateTockenProvider called, Expiration={Expiration}, RefreshTime={RefreshTime}, has RefreshToken provided = {HasRefreshToken}",
            tokenProvider.Expiration, tokenProvider.RefreshTime, !string.IsNullOrWhiteSpace(tokenProvider.RefreshToken));
    }

    #region Non-public members

    /// <summary>
    /// Returns the cached singleton, or waits until the constructor completes the source.
    /// </summary>
    protected static async Task<TPAuthServerAccess> GetInstanceAsync()
    {
        if (_instance != null)
            return _instance;
        _instance = await _diInitializedTcs.Task.ConfigureAwait(false);
        return _instance;
    }

    /// <summary>
    /// Returns null when no entry exists or when a needed refresh fails. With a null provider the
    /// lifted comparison is false, so the null passes straight through.
    /// </summary>
    protected async Task<TPUserTokenProvider?> GetUserTokenProviderAsync(string userName)
    {
        var tokenProvider = await _serverSideTokenStore.GetTokensAsync(userName).ConfigureAwait(false);
        if (tokenProvider?.Expiration < DateTimeOffset.UtcNow)
        {
            await tokenProvider.RefreshLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // Expiry is checked again after taking the lock, so concurrent callers that queued
                // behind one refresh do not refresh the provider a second time.
                if (tokenProvider.Expiration < DateTimeOffset.UtcNow
                    && !await RefreshAccessToken(tokenProvider).ConfigureAwait(false))
                    return null;
            }
            finally
            {
                tokenProvider.RefreshLock.Release();
            }
        }

        return tokenProvider;
    }

    /// <summary>
    /// Without a provider, the cache entry is keyed by this instance's random _clientId together
    /// with the auth server, client id and user name, so each set of credentials gets its own token.
    /// </summary>
    protected async Task<string?> InternalGetServerAccessToken(string authUrl, string clientId, string clientSecret, string userName, string password, TPUserTokenProvider tokenProvider = null)
    {
        var cacheKey = $"{_clientId}|{authUrl}|{clientId}|{userName}";
        // A caller-supplied provider (the refresh path) skips the cache lookup and is updated in
        // place below.
        if (tokenProvider == null)
        {
            tokenProvider = await GetUserTokenProviderAsync(cacheKey).ConfigureAwait(false);
            if (tokenProvider != null)
                return tokenProvider.AccessToken;
        }

        using var transport = CreateTransport(authUrl);
        using var client = ((RestTransportAdapter)transport).Client;

        var utcNow = DateTimeOffset.UtcNow;

        var serverToken = await client.RequestPasswordTokenAsync(new PasswordTokenRequest()
        {
            Address = authUrl,
            UserName = userName,
            Password = password,
            ClientId = clientId,
            ClientSecret = clientSecret
        }).ConfigureAwait(false);

        _logger.LogDebug("OAuth2 (*) RequestPasswordTokenAsync called, Url={Url}", authUrl);

        // A failed request stores nothing and leaves a given provider unchanged.
        if (string.IsNullOrWhiteSpace(serverToken.AccessToken))
            return null;

        if (tokenProvider == null)
        {
            tokenProvider = new TPUserTokenProvider
            {
                OAuthUrl = authUrl
            };

            PopulateTockenProvider(tokenProvider, utcNow, serverToken);
            tokenProvider.TestSign = "Has been set in GetServerAccessToken";

            // Credentials are kept only when no refresh token was issued, since RefreshAccessToken
            // then needs them to repeat the password grant.
            if (tokenProvider.RefreshToken == null)
            {
                tokenProvider.UserName = userName;
                tokenProvider.Password = password;
                tokenProvider.ClientId = clientId;
                tokenProvider.ClientSecret = clientSecret;
            }
            await _serverSideTokenStore.StoreTokensAsync(cacheKey, tokenProvider).ConfigureAwait(false);
        }
        else
        {
            // The existing provider object is updated, and nothing is written to the store again.
            PopulateTockenProvider(tokenProvider, utcNow, serverToken);
            tokenProvider.TestSign = "Has been refreshed in GetServerAccessToken";
        }

        return tokenProvider.AccessToken;
    }

    /// <summary>
    /// Each call builds a new adapter with its own SId. The Uri constructor throws on a null or
    /// malformed URL.
    /// </summary>
    protected IGdsTransport CreateTransport(string baseUrl)
    {
        var uri = new Uri(baseUrl);
        return new RestTransportAdapter(new SId(), uri, null);
    }

    /// <summary>
    /// Fixed session identity for token calls. CallNumber rises by one on each BeforeNextCall
    /// through Interlocked, so concurrent calls each get a distinct number.
    /// </summary>
    protected class SId : IExternalSessionDescriptor
    {
        private int _callNumber;

        public string SessionId
        {
            get { return "SID-TP-JSONAIR-OAUTH-TOKEN-ACCESS"; }
        }
        public int CallNumber
        {
            get { return _callNumber; }
        }
        int IExternalSessionDescriptor.BeforeNextCall()
        {
            return Interlocked.Increment(ref _callNumber);
        }
    }
    #endregion
}
