using System.Security.Claims;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using OpenIddict.Abstractions;
using OpenIddict.Server.AspNetCore;
using EVDEFEN.Auth.Data;
using static OpenIddict.Abstractions.OpenIddictConstants;

namespace EVDEFEN.Auth.Controllers;

/// <summary>
/// Answers OpenIddict's authorization, token and logout endpoints: a code for the user signed in
/// by cookie, tokens for a code, a refresh token or a client's own credentials.
/// </summary>
public class AuthorizationController(UserManager<ApplicationUser> userManager, SignInManager<ApplicationUser> signInManager,
    IOpenIddictApplicationManager applicationManager) : Controller
{
    [HttpGet("~/connect/authorize"), HttpPost("~/connect/authorize"), IgnoreAntiforgeryToken]
    public async Task<IActionResult> Authorize()
    {
        var request = HttpContext.GetOpenIddictServerRequest() ?? throw new InvalidOperationException("The OpenID Connect request cannot be retrieved.");

        // A user not signed in yet goes to the login page and comes back here with the same request.
        var result = await HttpContext.AuthenticateAsync(IdentityConstants.ApplicationScheme);
        var user = result.Succeeded ? await userManager.GetUserAsync(result.Principal) : null;
        if (user is null)
            return Challenge(new AuthenticationProperties
            {
                RedirectUri = Request.PathBase + Request.Path + QueryString.Create(Request.HasFormContentType ? Request.Form.ToList() : Request.Query.ToList())
            }, IdentityConstants.ApplicationScheme);

        return SignIn(await CreatePrincipalAsync(user, request.GetScopes()), OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
    }

    [HttpPost("~/connect/token"), IgnoreAntiforgeryToken, Produces("application/json")]
    public async Task<IActionResult> Exchange()
    {
        var request = HttpContext.GetOpenIddictServerRequest() ?? throw new InvalidOperationException("The OpenID Connect request cannot be retrieved.");

        if (request.IsClientCredentialsGrantType())
        {
            // The client acts for itself: its id is the subject.
            var application = await applicationManager.FindByClientIdAsync(request.ClientId!) ?? throw new InvalidOperationException("The client cannot be found.");
            var identity = new ClaimsIdentity(OpenIddictServerAspNetCoreDefaults.AuthenticationScheme, Claims.Name, Claims.Role);
            identity.SetClaim(Claims.Subject, request.ClientId);
            identity.SetClaim(Claims.Name, await applicationManager.GetDisplayNameAsync(application));
            var principal = new ClaimsPrincipal(identity);
            principal.SetScopes(request.GetScopes());
            return SignIn(SetDestinations(principal), OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
        }

        // Authorization code or refresh token: the user is read again, so a removed or locked-out
        // account gets no new tokens.
        var stored = (await HttpContext.AuthenticateAsync(OpenIddictServerAspNetCoreDefaults.AuthenticationScheme)).Principal;
        var user = stored is null ? null : await userManager.FindByIdAsync(stored.GetClaim(Claims.Subject)!);
        if (user is null || !await signInManager.CanSignInAsync(user))
            return Forbid(new AuthenticationProperties(new Dictionary<string, string?>
            {
                [OpenIddictServerAspNetCoreConstants.Properties.Error] = Errors.InvalidGrant,
                [OpenIddictServerAspNetCoreConstants.Properties.ErrorDescription] = "The token is no longer valid."
            }), OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);

        return SignIn(await CreatePrincipalAsync(user, stored!.GetScopes()), OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
    }

    [HttpGet("~/connect/logout"), HttpPost("~/connect/logout")]
    public async Task<IActionResult> Logout()
    {
        await signInManager.SignOutAsync();
        return SignOut(new AuthenticationProperties { RedirectUri = "/" }, OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
    }

    private async Task<ClaimsPrincipal> CreatePrincipalAsync(ApplicationUser user, IEnumerable<string> scopes)
    {
        var principal = await signInManager.CreateUserPrincipalAsync(user);
        principal.SetScopes(scopes);
        return SetDestinations(principal);
    }

    /// <summary>
    /// Every claim goes into the access token; name, e-mail and roles also into the identity token.
    /// The security stamp stays on the server.
    /// </summary>
    private static ClaimsPrincipal SetDestinations(ClaimsPrincipal principal)
    {
        principal.SetDestinations(claim => claim.Type switch
        {
            "AspNet.Identity.SecurityStamp" => [],
            Claims.Name or Claims.Email or Claims.Role => [Destinations.AccessToken, Destinations.IdentityToken],
            _ => [Destinations.AccessToken]
        });
        return principal;
    }
}
