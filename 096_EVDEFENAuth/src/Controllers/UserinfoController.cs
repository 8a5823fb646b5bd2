/*
 * Implements the OpenID Connect userinfo endpoint. It finds the account behind the access token
 * that OpenIddict validated and returns its claims as JSON. The subject is always returned, while
 * email, phone, telegram and role claims are added only when the token carries the matching scope.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using OpenIddict.Abstractions;
using OpenIddict.Server.AspNetCore;
using EVDEFEN.Auth.Data;
using static OpenIddict.Abstractions.OpenIddictConstants;

namespace EVDEFEN.Auth.Controllers
{
    public class UserinfoController : Controller
    {
        private readonly UserManager<ApplicationUser> _userManager;

        public UserinfoController(UserManager<ApplicationUser> userManager)
        {
            _userManager = userManager;
        }
        
        /// <summary>
        /// Only tokens validated by the OpenIddict server scheme reach this action, so User is the
        /// token's principal.
        /// </summary>
        [Authorize(AuthenticationSchemes = OpenIddictServerAspNetCoreDefaults.AuthenticationScheme)]
        [HttpGet("~/connect/userinfo"), HttpPost("~/connect/userinfo"), Produces("application/json")]
        public async Task<IActionResult> Userinfo()
        {
            // Finds the account through the user id claim in the token principal; a null result
            // means the account was removed after the token was issued.
            var user = await _userManager.GetUserAsync(User);
            if (user is null)
            {
                // Returns an invalid_token challenge, so OpenIddict writes a standard OAuth error
                // response instead of an empty body.
                return Challenge(
                    authenticationSchemes: OpenIddictServerAspNetCoreDefaults.AuthenticationScheme,
                    properties: new AuthenticationProperties(new Dictionary<string, string?>
                    {
                        [OpenIddictServerAspNetCoreConstants.Properties.Error] = Errors.InvalidToken,
                        [OpenIddictServerAspNetCoreConstants.Properties.ErrorDescription] = "The specified access token is bound to an account that no longer exists."
                    }));
            }

            // Uses an ordinal comparer so claim names keep their exact case, as OpenID Connect
            // claim names are case-sensitive.
            var claims = new Dictionary<string, object?>(StringComparer.Ordinal)
            {
                [Claims.Subject] = await _userManager.GetUserIdAsync(user)
            };

            if (User.HasScope(Scopes.Email))
            {
                claims[Claims.Email] = await _userManager.GetEmailAsync(user);
                claims[Claims.EmailVerified] = await _userManager.IsEmailConfirmedAsync(user);
            }

            if (User.HasScope(Scopes.Phone))
            {
                claims[Claims.PhoneNumber] = await _userManager.GetPhoneNumberAsync(user);
                claims[Claims.PhoneNumberVerified] = await _userManager.IsPhoneNumberConfirmedAsync(user);
            }
            
            // The custom "telegram" scope reads the stored user claims; the first "telegram" claim
            // is returned, and "telegram_verified" only when a telegram claim exists.
            if (User.HasScope("telegram"))
            {
                var userClaims = await _userManager.GetClaimsAsync(user);
                if (userClaims?.FirstOrDefault(x => x.Type == "telegram") is { } telegramClaim)
                {
                    claims["telegram"] = telegramClaim.Value;
                    if (userClaims?.FirstOrDefault(x => x.Type == "telegram_verified") is { } telegramVerifiedClaim)
                      claims["telegram_verified"] = telegramVerifiedClaim.Value;
                }
            }

            if (User.HasScope(Scopes.Roles))
            {
                // The role names are returned as a list, so the role claim serializes as a JSON
                // array.
                claims[Claims.Role] = await _userManager.GetRolesAsync(user);
            }

            // Note: the complete list of standard claims supported by the OpenID Connect specification
            // can be found here: http://openid.net/specs/openid-connect-core-1_0.html#StandardClaims

            return Ok(claims);
        }
    }
}
