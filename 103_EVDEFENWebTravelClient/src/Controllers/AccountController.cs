/*
 * Exposes the JSON account API under api/Account: password sign-in, passwordless sign-in by an
 * emailed pin code or an emailed link, setting and changing a password, sign-out, and culture and
 * UI-text lookup. Several actions find the user the same way. They search ApplicationUser records
 * by email OR username, keep only exact UserName matches, and order by IsAdmin so a non-admin
 * record (false sorts first) wins. The pin code and link flows each take two calls. An "ask"
 * action creates the user if needed, stores a code or link and sends it. A "sign in" action then
 * checks it, adds a tg_email_confirmed claim and issues a persistent sign-in cookie. Culture is
 * kept both in the TGCookie.Lang cookie and in the user's PreferredCultureId.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using File = System.IO.File;
using EVDEFEN.Web.TravelClient.Helpers;
using Newtonsoft.Json;
using BrivoLio.Settings;
using EVDEFEN.Web.TravelClient.Models;
using Microsoft.AspNetCore.Identity;
using System.Security.Claims;
using BrivoLio.MagicUrl;
using Newtonsoft.Json.Linq;
using System.Web;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// The class-level Authorize makes every action require an authenticated caller unless it
    /// carries AllowAnonymous, which most actions here do; only ChangePassword and SignOut are left
    /// protected, under BasePolicy.
    /// </summary>
    [Produces("application/json")]
    [Route("api/Account")]
    [Authorize]
    public class AccountController : Controller
    {
        /// <summary>
        /// One static logger tagged with this controller type serves every request; all
        /// LogExtension calls below write through it.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext<AccountController>();

        private readonly UserManager<ApplicationUser> _userManager;
        private readonly SignInManager<ApplicationUser> _signInManager;
        /// <summary>
        /// Request-scoped data context used for every search and most saves; where an object must
        /// be edited after a search, the actions open a separate DataContext with
        /// CacheUseHint.MemoryNoRemoting and reload the object there.
        /// </summary>
        private DataContext _context;
        /// <summary>
        /// A default ClaimsIdentityOptions instance, read only for UserIdClaimType so the culture
        /// actions can find the caller's user id claim under the standard claim type name.
        /// </summary>
        private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

        /// <summary>
        /// The UI strings GetResources(lang) returns: each key becomes a JSON property whose value
        /// is its translation from I18n.ResourceManager.Default, so a new client label needs its
        /// key added here.
        /// </summary>
        private readonly List<string> _resourceKeys = new List<string>()
        {
            "E-mail",
            "Password",
            "Sign in",
            "Sign out",
            "Profile settings",
            "Ask question",
            "Flights",
            "Orders",
            "Passengers",
            "Show more info",
            "Time changed",
            "No info",
            "Add services",
            "Ticket number",
            "minute",
            "in",
            "hr",
            "min",
            "No seat",
            "Flight number has been changed",
            "Departure time has been changed",
            "Arrival time has been changed",
            "Questions",
            "Popular questions",
            "My questions",
            "Enter text",
            "Print",
            "New question",
            "Booking",
            "Question",
            "Cancel",
            "Answer new question. We are happy to help you",
            "No flights"
        };

        /// <summary>
        /// All dependencies come from dependency injection; the context passed in is kept for the
        /// lifetime of this controller instance, which is one request.
        /// </summary>
        public AccountController(
            DiDataContext context,
            UserManager<ApplicationUser> userManager,
            SignInManager<ApplicationUser> signInManager)
        {
            _context = context;
            this._userManager = userManager;
            this._signInManager = signInManager;
        }


        /// <summary>
        /// Использует почту и пароль
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpPost("signin")]
        public async Task<IActionResult> SignIn([Required, FromBody] Models.User user)
        {
            // When the body fails validation, no sign-in is tried and the action falls through to
            // the same 400 as a wrong password, so the client cannot tell the two apart.
            if (ModelState.IsValid)
            {
                // isPersistent: true keeps the cookie across browser restarts; lockoutOnFailure:
                // false means repeated wrong passwords never count toward an Identity lockout.
                var result = await this._signInManager.PasswordSignInAsync(user.Email, user.Password,
                    isPersistent: true, lockoutOnFailure: false).ConfigureAwait(false);
                if (result.Succeeded)
                {
                    return Ok();
                }

                // The attempted e-mail goes to the log; the password never does.
                LogExtension.TgInfo(_logger, $"Invalid login with email={user.Email}.", this);

                // This error lands in ModelState, but the response below is a fixed string, so the
                // message is not sent to the client.
                ModelState.AddModelError(string.Empty, "Invalid login attempt.");
            }

            // 401 разлогинивает ide, но 400 подходит далее
            return BadRequest("Failed to login");
        }

        [AllowAnonymous]
        [HttpGet("signin")]
        public async Task<IActionResult> GetSignIn()
        {
            // Reports the signed-in state from the cookie's claims; a caller with no tg_email
            // claim, anonymous or not, gets 401.
            var email = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "tg_email");

            if (email == null)
                return Unauthorized();

            // The magic-link lookup is started without awaiting so it runs alongside the user
            // search and is awaited further down.
            var regMagicUrlTask = MagicUrl.GetMagicUrlByObjectAndType(_context,
                MagicUrlTypeEnum.EmailConfirmation, email.Value, default);

            var appUser = (
                await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                {
                    new(null, new List<BackendParameter>
                        {
                            new("email", email.Value.ToUpper()),
                            new("username", email.Value.ToUpper())
                        },
                        BackendParameterCompareEnum.Or)
                },
                _context,
                false, default)
            )
            .Where(x =>
                x.UserName == email.Value.ToUpper())
            .OrderBy(x => x.IsAdmin)
            .FirstOrDefault();


            // Awaited only after the user search so the two queries overlap.
            var regMagicUrl = await regMagicUrlTask.ConfigureAwait(false);

            // Boolean claims count as true only when their text equals true.ToString(), i.e.
            // "True". internalEmail falls back to tg_email when tg_context_email is absent.
            // pincodeExpire is the pin code's Created time plus 10 minutes in round-trip "O"
            // format, or null when there is no pin code or Created is DateTime.MinValue. isDeleted
            // is true whenever an EmailConfirmation magic URL exists for this e-mail.
            return Content(JsonHelper.ObjectToJson(new
            {
                email = email.Value,
                internalEmail = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "tg_context_email")?.Value ?? email.Value,
                isAdmin = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_customer_service_admin")?.Value == true.ToString(),
                pnr = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_pnr")?.Value,
                isPasswordAuth = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_password_auth")?.Value == true.ToString(),
                emailConfirmed = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_email_confirmed")?.Value == true.ToString(),
                pincodeActive = appUser?.ActivePinCode?.Expire > DateTime.UtcNow,
                pincodeExpire = appUser?.ActivePinCode?.Created == DateTime.MinValue ? null : appUser?.ActivePinCode?.Created.AddMinutes(10).ToString("O"),
                isDeleted = regMagicUrl != null
            }));
        }

        [AllowAnonymous]
        [HttpPost("askaccessbypincode")]
        public async Task<IActionResult> AskAccessByPincode([Required, FromBody] AskAccessByPincodeData data)
        {
            // Any exception in this flow is logged and answered with 500 and the exception's
            // message as the body.
            try
            {
                _logger.Debug("AskAccessByPincode Before ApplicationUser");

                // Here the raw e-mail is searched and compared as sent, and the search passes true
                // as its third argument where GetSignIn passes false.
                var user = (
                   await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                   {
                        new(null, new List<BackendParameter>
                            {
                                new("email", data.email),
                                new("username", data.email)
                            },
                            BackendParameterCompareEnum.Or)
                   },
                    _context,
                    true, default).ConfigureAwait(false))
                   .Where(x =>
                        x.UserName == data.email)
                   .OrderBy(x => x.IsAdmin)
                   .FirstOrDefault();

                _logger.Debug("AskAccessByPincode After ApplicationUser");

                // An unknown address is not rejected: a new user is registered with the e-mail as
                // both user name and e-mail, so requesting a code also signs the address up.
                if (user == null)
                {
                    user = new ApplicationUser("Online client registration", data.email, Guid.NewGuid(), data.email, "", false, "", false, false, DateTime.UtcNow, DateTime.MinValue,
                        DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow);
                    var cuResult = await _signInManager.UserManager.CreateAsync(user).ConfigureAwait(false);

                    if (!cuResult.Succeeded)
                    {
                        LogExtension.TgError(_logger, "Can't create user", this, null);
                        return StatusCode(500);
                    }
                }

                // Cooldown: while the current pin code is less than 10 minutes old, no new code is
                // made and the call still returns 200 with a message. Example: a code created at
                // 12:00 and a request at 12:04 gives "after" 12:10, written in the "g" short
                // date-time format of the current culture.
                if (user.ActivePinCode != null && user.ActivePinCode.Created != DateTime.MinValue && DateTime.UtcNow.Subtract(user.ActivePinCode.Created) < TimeSpan.FromMinutes(10))
                    return Ok($"You can generate new pincode after {user.ActivePinCode.Created.AddMinutes(10):g}");

                // The language is stored only when the user has none yet; the assignment inside
                // Append sets PreferredCultureId and the cookie value in one step.
                if (!string.IsNullOrWhiteSpace(data.lang) && string.IsNullOrWhiteSpace(user.PreferredCultureId))
                {
                    this.HttpContext.Response.Cookies.Append("TGCookie.Lang", user.PreferredCultureId = data.lang);
                }

                // The new PinCode gets an expiry one hour from now and replaces any earlier code,
                // so only the most recently sent code can pass SignInByPinCode.
                user.ActivePinCode = new PinCode(DateTime.UtcNow.AddHours(1));

                _logger.Debug("AskAccessByPincode Before ApplicationUser Save");

                // The code must be saved before it is sent, because SignInByPinCode reads it back
                // from the stored user.
                await user.SaveAsync(_context, false, default).ConfigureAwait(false);

                _logger.Debug("AskAccessByPincode After ApplicationUser Save");

                await AccountHelper.SendPinCodeConfirmationMessageAsync(_context, user).ConfigureAwait(false);

                _logger.Debug("AskAccessByPincode After Send Pincode");

                LogExtension.TgInfo(_logger, $"Generated and sent link for access. Email={data.email}", this);
            }
            catch (Exception err)
            {
                // The status is set on Response directly because Content() alone would answer 200.
                Response.StatusCode = 500;
                LogExtension.TgError(_logger, $"Signed in with email={data.email} by link", this, err);
                return Content(err.Message);
            }
            return Ok();
        }
        [AllowAnonymous]
        [HttpPost("askaccessbylink")]
        public async Task<IActionResult> AskAccessByLink([Required, FromBody] AskAccessByLinkData data)
        {
            try
            {
                var baseUrl = data.link;
                // Creates an enabled EmailConfirmation magic URL holding the client's base link
                // and the e-mail as its data, expiring SupportSettings.MagicUrlLifeHours from now.
                // It is saved before the user lookup, so it exists even if user creation below
                // fails.
                var ret = new MagicUrl(MagicUrlTypeEnum.EmailConfirmation, baseUrl, data.email);
                ret.IsEnabled = true;
                ret.ExpireDate = DateTime.UtcNow.AddHours(SupportSettings.MagicUrlLifeHours);
                ret.Save(_context, false);

                var user = (
                    await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                    {
                        new(null, new List<BackendParameter>
                            {
                                new("email", data.email),
                                new("username", data.email)
                            },
                            BackendParameterCompareEnum.Or)
                    },
                    _context,
                    false, default).ConfigureAwait(false))
                .Where(x =>
                    x.UserName == data.email)
                .OrderBy(x => x.IsAdmin)
                .FirstOrDefault();

                if (user == null)
                {
                    user = new ApplicationUser("Online client registration", data.email, Guid.NewGuid(), data.email, "", false, "", false, false, DateTime.UtcNow, DateTime.MinValue,
                        DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow);
                    var cuResult = await _signInManager.UserManager.CreateAsync(user).ConfigureAwait(false);

                    if (!cuResult.Succeeded)
                    {
                        LogExtension.TgError(_logger, "Can't create user", this, null);
                        return StatusCode(500);
                    }
                }

                if (!string.IsNullOrWhiteSpace(data.lang) && string.IsNullOrWhiteSpace(user.PreferredCultureId))
                {
                    // The user from the search is not edited in place. It is reloaded by Id in a
                    // separate edit context, changed there and saved through that context, which
                    // is disposed at the end of this block.
                    using var editContext = new DataContext()
                    {
                        CacheUse = CacheUseHint.MemoryNoRemoting
                    };

                    user = await ObjectFabric.GetObjectAsync<ApplicationUser>(user.Id, editContext).ConfigureAwait(false);
                    this.HttpContext.Response.Cookies.Append("TGCookie.Lang", user.PreferredCultureId = data.lang);

                    await user.SaveAsync(editContext, false, default).ConfigureAwait(false);
                }

                // The message is sent whether or not the language changed; the action answers 200
                // once it returns.
                await AccountHelper.SendMagicGuidConfirmationMessageAsync(_context, user).ConfigureAwait(false);
                LogExtension.TgInfo(_logger, $"Generated and sent link for access. Email={data.email}", this);
            }
            catch (Exception err)
            {
                Response.StatusCode = 500;
                LogExtension.TgError(_logger, $"Signed in with email={data.email} by link", this, err);
                return Content(err.Message);
            }
            return Ok();
        }

        [AllowAnonymous]
        [HttpPost("signinbypincode")]
        public async Task<IActionResult> SignInByPinCode([Required, FromBody] EmailPinCode data)
        {
            // Second step of the pin code flow. Unlike the ask actions, an unknown e-mail is
            // rejected here instead of being registered.
            _logger.Debug("SignInByPinCode. Start {Email}; {Lang}", data.email, data.lang);

            var user = (
                await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                {
                    new(null, new List<BackendParameter>
                        {
                                new("email", data.email),
                                new("username", data.email)
                        },
                        BackendParameterCompareEnum.Or)
                },
                _context,
                false, default).ConfigureAwait(false))
                .Where(x =>
                    x.UserName == data.email)
                .OrderBy(x => x.IsAdmin)
                .FirstOrDefault();

            _logger.Debug("SignInByPinCode. Application user {UserId}", user?.Id);

            if (user == null)
            {
                LogExtension.TgError(_logger, "User not found", this, null);
                return BadRequest("User with this email not found");
            }

            // A user with no active pin code, or a code that fails Check, falls through to "Wrong
            // pincode". An empty or wrong code never signs in.
            if (user.ActivePinCode != null && user.ActivePinCode.Check(data.pincode))
            {
                _logger.Debug("SignInByPinCode. Pincode checked");

                // The pin code is cleared in a freshly loaded copy and saved, so a code can be
                // used only once. The saved copy also becomes the user object that the rest of the
                // action signs in.
                using (var editContext = new DataContext()
                {
                    CacheUse = CacheUseHint.MemoryNoRemoting
                })
                {
                    user = await ObjectFabric.GetObjectAsync<ApplicationUser>(user.Id, editContext).ConfigureAwait(false);
                    user.ActivePinCode = null;

                    if (!string.IsNullOrWhiteSpace(data.lang) && string.IsNullOrWhiteSpace(user.PreferredCultureId))
                    {
                        this.HttpContext.Response.Cookies.Append("TGCookie.Lang", user.PreferredCultureId = data.lang);
                    }

                    await user.SaveAsync(editContext, false, default).ConfigureAwait(false);
                }

                _logger.Debug("SignInByPinCode. Before CanSignIn");

                // Identity's own sign-in rules (for example required confirmed accounts) can still
                // refuse here. The pin code was already cleared above, so a refused user must
                // request a new one.
                if (!await _signInManager.CanSignInAsync(user).ConfigureAwait(false))
                {
                    return BadRequest("You Can't enter with this email");
                }

                _logger.Debug("SignInByPinCode. Add email conf email claim");

                // The claim is written to the user's stored claims before SignInAsync, so it can
                // be part of the principal built for the new cookie and later read by GetSignIn
                // and SignInByLink.
                await _signInManager.UserManager.AddClaimAsync(user, new Claim("tg_email_confirmed", true.ToString())).ConfigureAwait(false);

                _logger.Debug("SignInByPinCode. SignIn");

                await _signInManager.SignInAsync(user, true).ConfigureAwait(false);

                _logger.Debug("SignInByPinCode. GetMU");

                var regMagicUrl = await MagicUrl.GetMagicUrlByObjectAndType(_context,
                MagicUrlTypeEnum.EmailConfirmation, data.email, default).ConfigureAwait(false);

                _logger.Debug("SignInByPinCode. End");

                // isAdmin, pnr and isPasswordAuth are read from the principal that arrived with
                // this request. pincodeActive is computed from the reloaded user whose
                // ActivePinCode was set to null above, so it comes out false.
                return Content(JsonHelper.ObjectToJson(new
                {
                    email = data.email,
                    internalEmail = data.email,
                    isAdmin = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_customer_service_admin")?.Value == true.ToString(),
                    pnr = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_pnr")?.Value,
                    isPasswordAuth = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_password_auth")?.Value == true.ToString(),
                    emailConfirmed = "true",
                    pincodeActive = user?.ActivePinCode?.Expire > DateTime.UtcNow,
                    isDeleted = regMagicUrl != null
                }));
            }

            _logger.Debug("SignInByPinCode. Wrong pincode");

            return BadRequest("Wrong pincode");
        }

        /// <summary>
        /// Использует почту из claim и замену на magicguid (для работы сотрудниц)
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpPost("signinbylink")]
        public async Task<IActionResult> SignInByLink([Required, FromBody] MagicUrlRedirect data)
        {
            // Link sign-in: the magicguid from the body selects the stored magic URL. An unknown
            // guid is a 400 before any claim or expiry check.
            var mu = await MagicUrl.GetMagicUrlByGuidAsync(_context, data.magicguid, CancellationToken.None, false);

            if (mu == null)
            {
                LogExtension.TgWarn(_logger, "Failed signin by link. Link Not Found", this, null);
                return BadRequest("Failed to login. Link Not Found");
            }

            // tg_context_email, when present, takes precedence over tg_email as the caller's
            // current address.
            var emailClaim = this.User?.Claims.FirstOrDefault(x => x.Type == "tg_email");
            var contextEmailClaim = this.User?.Claims.FirstOrDefault(x => x.Type == "tg_context_email");
            var claimEmail = contextEmailClaim != null ? contextEmailClaim.Value : emailClaim?.Value;

            string[] muEmails = null;
            // The link's data may be a single e-mail string or a JSON array of e-mails; any other
            // shape leaves muEmails null and ends in the "empty email" 400.
            if (mu.Data is string strEmail)
            {
                muEmails = new string[] { strEmail };
            }
            
            if (mu.Data is JArray arrEmails)
                muEmails = arrEmails.Select(x => (string)x).ToArray();

            if (muEmails == null || muEmails.Length == 0)
            {
                LogExtension.TgWarn(_logger, "Failed signin by link. Link have not user email", this, null);
                return BadRequest("Failed to login. Link has empty email");
            }

            // Short cut: a caller already holding a confirmed e-mail that matches any of the
            // link's addresses, ignoring case, is let through. The link's expiry, enabled flag and
            // type are never checked in that case.
            if (muEmails.Any(x => claimEmail?.Equals(x, StringComparison.OrdinalIgnoreCase) ?? false) &&
                this.User.Claims.Any(x => x.Type == "tg_email_confirmed" && x.Value == true.ToString()))
            {
                // Url.IsLocalUrl accepts only paths on this site, so redirectTo can never send the
                // browser to another host.
                if (!string.IsNullOrWhiteSpace(data.redirectTo) && Url.IsLocalUrl(data.redirectTo))
                {
                    return LocalRedirect(data.redirectTo);
                }
                return Ok();
            }

            // Проверка на протухшую ссылку
            if (mu.ExpireDate < DateTime.UtcNow || !mu.IsEnabled)
            {
                LogExtension.TgWarn(_logger, "Failed signin by link. Link Expired", this, null);
                return BadRequest("Failed to login. Link expired");
            }
            // Only EmailConfirmation links can sign a user in; other link types are refused after
            // the expiry and enabled checks.
            if (mu.MagicUrlType != MagicUrlTypeEnum.EmailConfirmation)
            {
                LogExtension.TgWarn(_logger, "Failed signin by link. Wrong link type", this, null);
                return BadRequest("Failed to login. Wrong link type");
            }

            // The link's list is reduced to the single address that the search, registration and
            // sign-in below use.
            string email = AccountHelper.GetNotAdminEmail(_context, muEmails);

            var user = (
                await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                {
                    new(null, new List<BackendParameter>
                        {
                            new("email", email),
                            new("username", email)
                        },
                        BackendParameterCompareEnum.Or)
                },
                _context,
                true, default).ConfigureAwait(false)
                ).Where(x => x.UserName == email)
                .OrderBy(x => x.IsAdmin)
                .FirstOrDefault();

            // A missing user is registered as in the ask actions, except that the eighth
            // constructor argument is true here instead of false.
            if (user == null)
            {
                user = new ApplicationUser("Online client registration", email, Guid.NewGuid(), email, "", false, "", true, false, DateTime.UtcNow, DateTime.MinValue,
                    DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow);
                var cuResult = await _signInManager.UserManager.CreateAsync(user).ConfigureAwait(false);

                if (!cuResult.Succeeded)
                {
                    LogExtension.TgError(_logger, "Can't create user", this, null);
                    return StatusCode(500);
                }
            }

            if (!string.IsNullOrWhiteSpace(data.lang) && string.IsNullOrWhiteSpace(user.PreferredCultureId))
            {
                this.HttpContext.Response.Cookies.Append("TGCookie.Lang", user.PreferredCultureId = data.lang);
            }

            // The user is saved on every link sign-in, also when no language was set.
            await user.SaveAsync(_context, false, default).ConfigureAwait(false);

            if (!await _signInManager.CanSignInAsync(user).ConfigureAwait(false))
            {
                return BadRequest("You Can't enter with this email " + email);
            }

            // Same confirmation claim as the pin code flow, added before the cookie is issued.
            await _signInManager.UserManager.AddClaimAsync(user,
                new Claim("tg_email_confirmed", true.ToString())).ConfigureAwait(false);

            await _signInManager.SignInAsync(user, true).ConfigureAwait(false);

            // The magic URL is saved back without any field changed here. Its IsEnabled and
            // ExpireDate stay as they were, so the same link keeps working until it expires.
            await mu.SaveAsync(_context, false, default).ConfigureAwait(false);

            // When a local redirectTo is given, the browser is redirected and the JSON body below
            // is not produced.
            if (!string.IsNullOrWhiteSpace(data.redirectTo) && Url.IsLocalUrl(data.redirectTo))
            {
                return LocalRedirect(data.redirectTo);
            }

            var regMagicUrl = await MagicUrl.GetMagicUrlByObjectAndType(_context,
                MagicUrlTypeEnum.EmailConfirmation, email, default).ConfigureAwait(false);

            // The returned e-mail is the one picked from the link, not the caller's claim.
            // isAdmin, pnr and isPasswordAuth come from the incoming request's principal.
            return Content(JsonHelper.ObjectToJson(new
            {
                email = email,
                internalEmail = email,
                isAdmin = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_customer_service_admin")?.Value == true.ToString(),
                pnr = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_pnr")?.Value,
                isPasswordAuth = HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_password_auth")?.Value == true.ToString(),
                emailConfirmed = "true",
                pincodeActive = user?.ActivePinCode?.Expire > DateTime.UtcNow,
                isDeleted = regMagicUrl != null
            }));
        }

        /// <summary>
        /// Не требует авторизации т.к. выполняется из диалога приглашения
        /// </summary>
        /// <param name="magicguid"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpPost("setpassword")]
        public async Task<IActionResult> SetPassword([Required, FromQuery] string magicguid,
            [Required, FromQuery] string newPassword)
        {
            // Both query values must be non-blank. Otherwise the action goes straight to the 400
            // at the end, whose log line records the guid and only the length of the password.
            if (!string.IsNullOrWhiteSpace(magicguid) &&
                !string.IsNullOrWhiteSpace(newPassword))
            {
                // The guid arrives in the query string and is URL-decoded before the lookup;
                // unlike SignInByLink, the link's IsEnabled flag is not checked here.
                var mu = MagicUrl.GetMagicUrlByGuid(_context, HttpUtility.UrlDecode(magicguid), true);

                // Проверка на протухшую ссылку
                if (mu.ExpireDate < DateTime.UtcNow)
                {
                    LogExtension.TgWarn(_logger, "SetPassword. Failed to login. Link expired", this, null);
                    return BadRequest("Failed to login. Link expired");
                }
                // Only EmailConfirmation links may set a password, the same type the link sign-in
                // requires.
                if (mu.MagicUrlType != MagicUrlTypeEnum.EmailConfirmation)
                {
                    LogExtension.TgWarn(_logger, "SetPassword. Failed to login. Wrong link type", this, null);
                    return BadRequest("Failed to login. Wrong link type");
                }

                // The link data is read the same way as in SignInByLink: one e-mail string or a
                // JSON array of them.
                string[] muEmails = null;
                if (mu.Data is string strEmail)
                {
                    muEmails = new string[] { strEmail };
                }

                if (mu.Data is JArray arrEmails)
                    muEmails = arrEmails.Select(x => (string)x).ToArray();

                if (muEmails == null || muEmails.Length == 0)
                {
                    LogExtension.TgWarn(_logger, "SetPassword. Failed to login. Link has empty email", this, null);
                    return BadRequest("Failed to login. Link has empty email");
                }

                // The same reduction to one address as in SignInByLink, so both actions act on the
                // same account for a given link.
                string email = AccountHelper.GetNotAdminEmail(_context, muEmails);

                var applicationUser = (
                    await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>()
                    {
                    new(null, new List<BackendParameter>
                        {
                            new("email", email),
                            new("username", email)
                        },
                        BackendParameterCompareEnum.Or)
                    },
                        _context,
                        true, default).ConfigureAwait(false))
                        .Where(x => x.UserName == email)
                        .OrderBy(x => x.IsAdmin)
                        .FirstOrDefault();

                // Unlike the sign-in actions, no account is created here; an unknown address gets
                // 404.
                if (applicationUser == null)
                    return NotFound("User Not found");

                // Identity's AddPasswordAsync fails when the user already has a password, so this
                // action only sets a first password; ChangePassword handles later changes.
                var addResult = await _userManager.AddPasswordAsync(applicationUser, newPassword).ConfigureAwait(false);
                if (!addResult.Succeeded)
                {
                    LogExtension.TgWarn(_logger, "SetPassword. Failed set password", this, null);
                    return BadRequest("Failed change password");
                }

                LogExtension.TgInfo(_logger, $"SetPassword. Ok. ", this);

                return Ok();
            }

            // Logged without the password itself, only its length, which is null when the
            // parameter is missing.
            LogExtension.TgWarn(_logger, $"SetPassword. Failed change password. magicguid={magicguid}; newPassword.len={newPassword?.Length}", this, null);
            return BadRequest("Failed change password");
        }

        /// <summary>
        /// Требует авторизации, но вызывается из под авторизации
        /// </summary>
        /// <param name="oldpassword"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        [HttpPost("changepassword")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> ChangePassword([Required, FromQuery] string oldpassword,
            [Required, FromQuery] string newPassword)
        {
            // Both values must be non-blank; otherwise a 400 is returned without logging.
            if (!string.IsNullOrWhiteSpace(oldpassword) &&
                !string.IsNullOrWhiteSpace(newPassword))
            {
                // The account is resolved from the user id claim of the signed-in principal, not
                // from any e-mail in the request.
                var applicationUser = await _userManager.GetUserAsync(HttpContext.User).ConfigureAwait(false);

                if (applicationUser == null)
                {
                    LogExtension.TgWarn(_logger, "ChangePassword. User Not found", this, null);
                    return NotFound("User Not found");
                }

                // Identity checks oldpassword against the stored hash and applies its password
                // rules to newPassword; either failure gives the same 400.
                var changeResult = await _userManager.ChangePasswordAsync(applicationUser, oldpassword, newPassword).ConfigureAwait(false);
                if (!changeResult.Succeeded)
                {
                    LogExtension.TgWarn(_logger, "ChangePassword. Failed change password", this, null);
                    return BadRequest("Failed change password");
                }

                LogExtension.TgInfo(_logger, "ChangePassword. Ok", this);

                return Ok();
            }

            return BadRequest("Failed change password");
        }

        /// <summary>
        /// Делает выход
        /// </summary>
        /// <returns></returns>
        [HttpPost("signout")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> SignOut()
        {
            // The log entry is written before the sign-out call. If sign-out throws, the caller
            // gets a bare 500 and the exception is not logged.
            try
            {
                LogExtension.TgInfo(_logger, "SignOut. Ok", this);

                await _signInManager.SignOutAsync().ConfigureAwait(false);
            }
            catch (Exception)
            {
                return new StatusCodeResult(500);
            }
            return Ok();
        }

        /// <summary>
        /// Устанавливает или запрашивает проперти с текущей культурой
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpGet("contextculture")]
        public async Task<IActionResult> GetUserCulture()
        {
            // Culture order: the TGCookie.Lang cookie first, then, only for a signed-in user, the
            // culture stored for that user, then GlobalSettings.BackofficeCultureId. The result is
            // lower-cased, so "en-US" is returned as "en-us".
            string culture = HttpContext.Request.Cookies["TGCookie.Lang"]?.ToString();

            if (string.IsNullOrEmpty(culture) && HttpContext?.User?.Identity?.Name != null)
            {
                var userId = HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                string userName = HttpContext?.User.Identity.Name;

                culture = await AccountHelper.GetUserCultureAsync(_context, userId, userName, CancellationToken.None);
            }

            if (string.IsNullOrEmpty(culture))
                culture = GlobalSettings.BackofficeCultureId;

            return Ok(culture?.ToLower());
        }

        /// <summary>
        /// Устанавливает или запрашивает проперти с текущей культурой
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpPost("contextculture")]
        public IActionResult SetUserCulture([Required, FromBody] Models.Culture culture)
        {
            // The cookie is always written, even for anonymous callers; a signed-in user's stored
            // culture is updated as well.
            this.HttpContext.Response.Cookies.Append("TGCookie.Lang", culture.culture);

            if (HttpContext?.User?.Identity?.Name != null)
            {
                // Whether the store update succeeds only changes the log entry; the caller gets
                // 200 either way.
                if (AccountHelper.SetUserCulture(_context, HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value, culture.culture))
                {
                    LogExtension.TgInfo(_logger, "SetUserCulture. Ok. culture=" + culture.culture, this);

                    return Ok();
                }
            }

            return Ok();
        }

        /// <summary>
        /// Глобальные текстовые метки приложения на указанном языке
        /// </summary>
        /// <param name="lang">Двухбуквенный ISO код языка</param>
        /// <returns></returns>
        [AllowAnonymous]
        [Produces("application/json")]
        [HttpGet("resources/{lang}")]
        public IActionResult GetResources(string lang)
        {
            // A value longer than two characters, such as "en-US", is taken as a culture name: it
            // is written to the cookie and reduced to its two-letter language, "en". A two-letter
            // value is used as is and leaves the cookie alone. An unknown culture name makes
            // GetCultureInfo throw CultureNotFoundException.
            if (lang.Length > 2)
            {
                HttpContext.Response.Cookies.Append("TGCookie.Lang", lang);
                lang = CultureInfo.GetCultureInfo(lang).TwoLetterISOLanguageName.ToLower();
            }

            // Each key in _resourceKeys is looked up in the chosen language, giving one
            // key/translation pair per key.
            var dicts = _resourceKeys.ToDictionary(x => x, x => I18n.ResourceManager.Default.GetString(x, lang));
            var strJson = JsonHelper.ObjectToJson(dicts);

            // The dictionary is first turned into JSON text and JsonResult then serializes that
            // text again, so the body is a JSON string literal whose content is the object.
            return new JsonResult(strJson);
        }

        /// <summary>
        /// Глобальные текстовые метки приложения
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        [Produces("application/json")]
        [HttpGet("resources")]
        public async Task<IActionResult> GetResources()
        {
            // The order here differs from GetUserCulture. For a signed-in user the stored culture
            // replaces the cookie value, and an empty stored value makes the default culture apply
            // even when a cookie is set.
            string culture = HttpContext.Request.Cookies["TGCookie.Lang"]?.ToString();

            if (HttpContext?.User?.Identity?.Name != null)
            {
                var userId = HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                string userName = HttpContext?.User.Identity.Name;
                culture = await AccountHelper.GetUserCultureAsync(_context, userId, userName, CancellationToken.None);
            }

            if (string.IsNullOrEmpty(culture))
                culture = GlobalSettings.BackofficeCultureId;

            // The chosen culture goes through GetResources(lang), so a full culture name such as a
            // default of "en-US" is also written to the cookie there.
            return GetResources(culture);
        }

        /// <summary>
        /// Вспомогательный класс для проверки юзера
        /// </summary>
        public class AskAccessByPincodeData
        {
            /// <summary>
            /// E-mail to look up or register and to send the pin code to.
            /// </summary>
            public string email { get; set; }

            /// <summary>
            /// Optional language, stored only when the user has no preferred culture yet.
            /// </summary>
            public string lang { get; set; }
        }
        /// <summary>
        /// Вспомогательный класс для проверки юзера
        /// </summary>
        public class AskAccessByLinkData
        {
            public string email { get; set; }

            public string lang { get; set; }

            /// <summary>
            /// Base link stored in the new magic URL created by AskAccessByLink.
            /// </summary>
            public string link { get; set; }
        }

        /// <summary>
        /// Вспомогательный класс для входа юзера по пин-коду
        /// </summary>
        public class EmailPinCode
        {
            /// <summary>
            /// E-mail of an existing user; unknown addresses are rejected by SignInByPinCode.
            /// </summary>
            public string email { get; set; }

            /// <summary>
            /// Code compared by PinCode.Check against the user's active pin code.
            /// </summary>
            public string pincode { get; set; }

            public string lang { get; set; }
        }
        /// <summary>
        /// Вспомогательный класс для входа юзера по magicguid url
        /// </summary>
        public class MagicUrlRedirect
        {
            /// <summary>
            /// Guid of the stored magic URL to sign in with.
            /// </summary>
            public string magicguid { get; set; }

            /// <summary>
            /// Если это поле заполнено, то после входа - редирект
            /// </summary>
            public string redirectTo { get; set; }

            /// <summary>
            /// Optional language, applied only when the user has no preferred culture yet.
            /// </summary>
            public string lang { get; set; }
        }

    }
}
