using EVDEFEN.Guard.Base;
using Xunit;

namespace EVDEFEN.Control.Base.Tests;

public class OpenIdPermissionsTests
{
    /// <summary>
    /// The control's client is registered with these permissions, and its token requests
    /// (AuthServerAccess, ServerAccessToken) go to the token endpoint with the client-credentials
    /// and refresh-token grants for the guard's scope: each of these must be granted.
    /// </summary>
    [Fact]
    public void Permissions_grant_what_the_control_requests_tokens_with()
    {
        var permissions = TgControlAuthData.OpenIdRequiredPermissions;

        Assert.Subset(permissions.ToHashSet(), new HashSet<string>
        {
            "ept:token", "gt:client_credentials", "gt:refresh_token", $"scp:{TgGuardAuthData.OpenIdScopeName}",
        });
    }
}
