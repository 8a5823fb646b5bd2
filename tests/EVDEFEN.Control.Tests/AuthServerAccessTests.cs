/*
 * Starts a real minimal web app on loopback as the auth server. It serves OpenID discovery, an
 * empty key set and a token endpoint that always answers fresh. The test seeds the token store
 * with an expired token and checks that AuthServerAccess returns the new token and stores it.
 */
using IdentityModel.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using EVDEFEN.Control.Base;
using EVDEFEN.Control.Tokens;
using Xunit;

namespace EVDEFEN.Control.Tests;

public class AuthServerAccessTests
{
    /// <summary>
    /// The service token, got by client credentials and so without a refresh token, has expired: the
    /// next request gets a new one from the auth server's token endpoint and stores it.
    /// </summary>
    [Fact]
    public async Task ExpiredServiceTokenWithoutRefreshTokenIsRenewed()
    {
        var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = Path.GetTempPath() });
        // Port 0 lets the OS pick a free port; after StartAsync, auth.Urls holds the address
        // actually bound.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        await using var auth = builder.Build();
        auth.MapGet("/.well-known/openid-configuration", (HttpContext c) =>
        {
            // The issuer and endpoints are built from the request's own host, so they lie under
            // the authority the DiscoveryCache was given. IdentityModel's discovery policy checks
            // this by default.
            var url = $"http://{c.Request.Host}";
            return Results.Json(new Dictionary<string, string> { ["issuer"] = url, ["token_endpoint"] = url + "/connect/token", ["jwks_uri"] = url + "/jwks" });
        });
        auth.MapGet("/jwks", () => Results.Json(new { keys = Array.Empty<object>() }));
        auth.MapPost("/connect/token", () => Results.Json(new Dictionary<string, object> { ["access_token"] = "fresh", ["token_type"] = "Bearer", ["expires_in"] = 3600 }));
        await auth.StartAsync();
        var store = new ServerSideTokenStore();
        await store.StoreTokensAsync(TgControlAuthData.OpenIdClientId, new UserTokenProvider
            { AccessToken = "old", Expiration = DateTimeOffset.UtcNow.AddMinutes(-1), RefreshTime = DateTimeOffset.UtcNow.AddMinutes(-31) });
        var access = new AuthServerAccess(NullLogger<AuthServerAccess>.Instance, store,
            new DiscoveryCache(auth.Urls.First(), new DiscoveryPolicy { RequireHttps = false }));

        Assert.Equal("fresh", await access.GetServerAccessToken());
        Assert.Equal("fresh", (await store.GetTokensAsync(TgControlAuthData.OpenIdClientId))!.AccessToken);
    }
}
