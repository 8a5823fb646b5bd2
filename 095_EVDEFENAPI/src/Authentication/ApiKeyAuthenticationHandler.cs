using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;
using BrivoLio.ApiKeys;

namespace EVDEFEN.API.Authentication;

/// <summary>
/// The "API Key" scheme: the key in the X-API-Key header is looked up in the key storage; a key bound to a network
/// is accepted only from an address in it. The caller is the key's owner.
/// </summary>
public class ApiKeyAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder,
    IApiKeyStorage keyStorage) : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "API Key";
    public const string HeaderName = "X-API-Key";

    protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var provided = Request.Headers[HeaderName].ToString();
        if (string.IsNullOrWhiteSpace(provided))
            return AuthenticateResult.NoResult();

        var key = await keyStorage.GetApiKeyAsync(provided);
        if (key == null)
            return AuthenticateResult.Fail("Unknown API key.");

        var address = Context.Connection.RemoteIpAddress;
        if (key.Network is { } network && (address == null || !network.Contains(address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address)))
            return AuthenticateResult.Fail("The API key is not allowed from this address.");

        var identity = new ClaimsIdentity([new Claim(ClaimTypes.Name, key.Owner)], SchemeName);
        return AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), SchemeName));
    }
}
