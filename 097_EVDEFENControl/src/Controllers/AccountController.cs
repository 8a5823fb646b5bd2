/*
 * Starts sign-in through the default challenge scheme and signs out of both the cookie and OpenID
 * Connect schemes. Logout first looks up the server-side token id for the current user name and
 * puts it in the LogoutEnd URL. After the sign-out round trip returns to LogoutEnd, that id's
 * tokens are cleared from the store.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authentication.OpenIdConnect;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Control.Tokens;

namespace EVDEFEN.Control.Controllers;

[Route("[controller]")]
public class AccountController : ControllerBase
{
    private readonly IServerSideTokenStore _serverSideTokenStore;
    public AccountController(IServerSideTokenStore serverSideTokenStore)
    {
        _serverSideTokenStore = serverSideTokenStore;
    }

    [HttpGet("Login")]
    public ActionResult Login(string returnUrl)
    {
        // The sign-in cookie persists for 15 hours. Only a non-empty local returnUrl is kept;
        // anything else, such as an absolute external URL, falls back to "/".
        return Challenge(new AuthenticationProperties
        {
            IsPersistent = true,
            ExpiresUtc = DateTimeOffset.UtcNow.AddHours(15),
            RedirectUri = !string.IsNullOrEmpty(returnUrl) && Url.IsLocalUrl(returnUrl) ? returnUrl : "/"
        });
    }
    
    [Authorize]
    [HttpGet("Logout")]
    public async Task<IActionResult> Logout()
    {
        var id = await _serverSideTokenStore.GetTokensIdAsync(HttpContext.User.Identity?.Name);
        // The id must be read now, while the user is still signed in, because the name is gone
        // once LogoutEnd runs.
        string returnUri = Url.Action(nameof(LogoutEnd), new { token = id });

        return SignOut(new AuthenticationProperties
        {
            RedirectUri = returnUri
        }, CookieAuthenticationDefaults.AuthenticationScheme, OpenIdConnectDefaults.AuthenticationScheme
        );
    }
    
    [HttpGet("LogoutEnd")]
    public async Task<IActionResult> LogoutEnd(Guid token)
    {
        // Reached without authorization, so the only link to the stored tokens is the id in the
        // query string.
        await _serverSideTokenStore.ClearTokensAsync(token);
        return Redirect("/");
    }
}
