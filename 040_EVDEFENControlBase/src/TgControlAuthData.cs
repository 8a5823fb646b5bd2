/*
 * Supplies OpenID client credentials and the permission strings that client requires.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Base;

public static class TgControlAuthData
{
    public static string OpenIdClientId => "<client-id>";
    public static string OpenIdClientSecret => "<client-secret>";

    /// <summary>
    /// Built anew on each read; the last entry takes its scope name from TgGuardAuthData.
    /// </summary>
    public static string[] OpenIdRequiredPermissions =>
    [
        "ept:authorization",
        "ept:logout",
        "ept:token",
        "gt:authorization_code",
        "gt:refresh_token",
        "gt:client_credentials",
        "rst:code",
        "scp:email",
        "scp:profile",
        "scp:roles",
        $"scp:{TgGuardAuthData.OpenIdScopeName}"
    ];
}
