/*
 * Supplies one OAuth access token for Travelport JSON Air, obtained by password grant and cached
 * in two places. GetAccessTokenAsync lets one caller in at a time with a static semaphore and
 * returns the in-memory token if it still has more than an hour left. Otherwise it takes a named
 * mutex from the CoreClient, tries the JSON copy kept in
 * TravelportJsonAirSettings.GalileoNDCOAuthToken, and only then asks the token endpoint. A new
 * token is written to both the static fields and that setting, and forceNew bypasses both caches.
 */
using IdentityModel.Client;
using LoggedHttp.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using WebLogBase;

namespace EVDEFEN.Travel.TravelportJsonAir.OAuth;
public static class OAuthEx
{
    /// <summary>
    /// Name given to CoreClient.WaitMutexAsync; every caller meant to share the stored token has to
    /// use this same name.
    /// </summary>
    private const string TravelportJsonAirOAuthTokenMutexName = "TravelportJsonAirOAuthTokenMutex";

    /// <summary>
    /// A count of one makes this an async lock for the process; _accessToken and _expirationTime
    /// are read and written only while it is held.
    /// </summary>
    private static readonly SemaphoreSlim _semaphoreSlim = new(1, 1);

    /// <summary>
    /// In-memory cache, filled from the stored setting or from a fresh token response and always
    /// updated together with _expirationTime.
    /// </summary>
    private static string? _accessToken = null!;
    private static DateTimeOffset _expirationTime = default;

    public static async Task<string> GetAccessTokenAsync(
        CoreClient coreClient,
        string authUrl,
        string clientId,
        string clientSecret,
        string userName,
        string password,
        string comment,
        CancellationToken ct,
        bool forceNew = false
    )
    {
        await _semaphoreSlim.WaitAsync().ConfigureAwait(false);

        try
        {
            // Fast path that needs no mutex and no setting read.
            if (!forceNew && !string.IsNullOrWhiteSpace(_accessToken) && IsActual(_expirationTime))
            {
                return _accessToken!;
            }

            // await using keeps the named mutex until the method returns, so reading the setting,
            // requesting a token and saving it happen as one step.
            await using var galileoNDCOAuthTokenMutex = await coreClient.WaitMutexAsync(
                name: TravelportJsonAirOAuthTokenMutexName,
                waitTimeoutMilliseconds: 10000,
                ct: ct
            ).ConfigureAwait(false);


            var galileoNDCOAuthToken = TravelportJsonAirSettings.GalileoNDCOAuthToken;
            // forceNew also skips the stored copy, so the endpoint is always called in that case.
            if (!forceNew && galileoNDCOAuthToken != null)
            {
                OAuthSettingData deserializedValue = null!;
                try
                {
                    deserializedValue = galileoNDCOAuthToken.JsonToObject<OAuthSettingData>();

                }
                catch (Exception ex)
                {
                    // A parse failure leaves deserializedValue null, so the check below falls
                    // through to a fresh request instead of throwing.
                    Log.Error(ex,
                        "Cannot parse setting {Name} as {Type}, new OAuth token will be requested",
                        nameof(TravelportJsonAirSettings.GalileoNDCOAuthToken),
                        nameof(OAuthSettingData)
                    );
                }

                // The null-conditional covers both a failed parse and a setting whose JSON is
                // null.
                if (!string.IsNullOrWhiteSpace(deserializedValue?.AccessToken) && IsActual(deserializedValue.Expiration))
                {
                    _accessToken = deserializedValue.AccessToken;
                    _expirationTime = deserializedValue.Expiration;
                    return _accessToken;
                }
            }

            var baseUri = new Uri(authUrl);

            using var transport = new RestTransportAdapter(
                new SId(),
                baseUri,
                null!,
                null!
            );
            using var httpClient = transport.Client;

            Log.Debug("OAuthEx requesting OAuth token from {Url}", authUrl);
            // Taken before the request so the computed expiry is no later than the server's; with
            // ExpiresIn 86400 at time T the expiry is T+24h, and IsActual reuses the token until
            // about T+23h.
            var requestUtcNow = DateTimeOffset.UtcNow;
            var authRS = await httpClient.RequestPasswordTokenAsync(new PasswordTokenRequest
            {
                Address = authUrl,
                UserName = userName,
                Password = password,
                ClientId = clientId,
                ClientSecret = clientSecret
            }).ConfigureAwait(false);

            // Throws before any cached value changes, so an earlier token stays in the static
            // fields.
            if (authRS.IsError)
            {
                throw new InvalidOperationException($"OAuth token request failed: {authRS.Error}", authRS.Exception);
            }

            _accessToken = authRS.AccessToken;
            _expirationTime = requestUtcNow.AddSeconds(authRS.ExpiresIn);

            // Saving is best effort; if it fails the token is still returned and used from the
            // static fields only.
            try
            {
                var serializedValue = new OAuthSettingData
                {
                    AccessToken = _accessToken,
                    Expiration = _expirationTime,
                    Comment = comment
                }.ObjectToJson()!;

                TravelportJsonAirSettings.GalileoNDCOAuthToken = serializedValue;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Cannot serialize and set {Name}, OAuth token will be used locally", nameof(TravelportJsonAirSettings.GalileoNDCOAuthToken));
            }

            return _accessToken;
        }
        finally
        {
            _semaphoreSlim.Release();
        }
    }

    /// <summary>
    /// A token counts as usable only while it has more than one hour left, so one with ExpiresIn of
    /// 3600 or less is never reused.
    /// </summary>
    private static bool IsActual(DateTimeOffset expiration)
    {
        var expirationUTC = expiration.ToUniversalTime();
        var actualExpirationTime = DateTimeOffset.UtcNow.AddHours(1);
        return expirationUTC > actualExpirationTime;
    }

    /// <summary>
    /// Session descriptor for the transport with a fixed id; BeforeNextCall increments the counter
    /// atomically and returns the new value.
    /// </summary>
    private class SId : IExternalSessionDescriptor
    {
        private int _callNumber;
        public string SessionId => "SID-TP-JSONAIR-OAUTH-TOKEN-ACCESS";
        public int CallNumber => _callNumber;

        int IExternalSessionDescriptor.BeforeNextCall() => Interlocked.Increment(ref _callNumber);
    }

    /// <summary>
    /// JSON shape of the stored setting; Comment holds the caller's comment argument.
    /// </summary>
    public class OAuthSettingData
    {
        public string AccessToken { get; set; } = null!;
        public DateTimeOffset Expiration { get; set; }
        public string Comment { get; set; } = null!;
    }

    /// <summary>
    /// Returns the collection unchanged, so it can be chained with other registrations.
    /// </summary>
    public static IServiceCollection UseTravelportJsonAirSession(this IServiceCollection services)
    {
        return services;
    }
}
