/*
 * MVC pages for login, logout, forgot password and the reset-link check, plus a JSON Authenticate
 * endpoint that returns only a status code. Both login routes go through the private Authenticate
 * method, which validates the credentials, sets the auth cookie and builds the redirect URL; it
 * returns null when the credentials fail. The injected IUserService and DiDataContext serve the
 * user lookups, while ResetPassword opens its own context.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Routing;
using Serilog;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Reports.V2.RenderServices;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Admin.Models;
using EVDEFEN.Web.Services.Code;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Reports;
using EVDEFEN.Web.Services.Reports.Data;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Utility;
using EVDEFEN.Web.TravelAdmin.Services.Reports;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers
{
  public class AccountController : BaseController
  {
    private readonly IUserService _userService;
    private readonly DiDataContext _dataContext;

    public AccountController(IUserService userService, DiDataContext dataContext)
    {
      _userService = userService;
      _dataContext = dataContext;
    }

    [HttpGet]
    public ActionResult Login()
    {
      // A user who is already signed in skips the form and goes to My Settings.
      if (UserContext.Current.IsAuthenticated)
        return Redirect(Url.MySettings());
      return View(new LogonModel());
    }

    [HttpPost]
    public ActionResult Login([FromForm] string UserName, [FromForm] string Password, [FromForm] bool RememberMe, string returnUrl)
    {
      LogonModel model;
      try
      {
        // The login is lower-cased once and that value is used for authentication, the lockout
        // lookup, logging and redisplay of the form.
        UserName = UserName.ToSafeLower();
        if (ModelState.IsValid)
        {
          returnUrl = Authenticate(UserName, Password, RememberMe, returnUrl, true);
          if (returnUrl.IsNotEmpty())
            return Redirect(returnUrl);

          // After a failed login the lockout flag picks the message. An unknown user yields null,
          // which ?? turns into false, so that case gets the generic wrong-login message.
          if (_userService.FindUserByLogin(UserName, _dataContext)?.IsLockedOut ?? false)
          {
            Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Information("Unsuccessful login attempt for user {UserName} from {RequestClientIp}. User profile is locked", UserName, Request.GetClientIP());
            ModelState.AddModelError("", "User profile is locked.");
          }
          else
          {
            Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Information("Unsuccessful login attempt fot user {UserName} from {RequestClientIp}", UserName, Request.GetClientIP());
            ModelState.AddModelError("", "Wrong login or password.");
          }
        }
      }
      catch (Exception ex)
      {
        Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Error(ex, "Login failed (login={UserName})", UserName);
        ModelState.AddModelError("", "Internal server error.");
      }

      model = new LogonModel
      {
        UserName = UserName,
        Password = Password,
        RememberMe = RememberMe
      };

      // If we got this far, something failed, redisplay form
      return View(model);
    }

    public class AuthenticateModel : ActionModel
    {
      public string UserName { get; set; }
      public string Password { get; set; }

      /// <summary>
      /// The request handler calls this before its try block, so an empty field surfaces as an
      /// exception rather than a 401.
      /// </summary>
      public override void ValidateModel()
      {
        base.ValidateModel();
        if (UserName.IsEmpty()) throw new ArgumentNullException(nameof(UserName));
        if (Password.IsEmpty()) throw new ArgumentNullException(nameof(Password));
      }
    }

    [HttpGet]
    [Authorize]
    public ActionResult Logout(string returnUrl = null)
    {
      // The log entry is written after sign-out and still reads the name from UserContext.Current.
      Utils.SignOut(Request, Response);
      Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").ForContext("Identity", UserContext.Current.UserName)
        .Information("Successful logout from {RequestClientIp}", Request.GetClientIP());

      return new RedirectResult(Url.Login(returnUrl));
    }

    [HttpPost]
    public ActionResult Authenticate([FromBody] AuthenticateModel model)
    {
      model.ValidateModel();
      try
      {
        // An empty returnUrl makes Authenticate build the default URL, so a non-null value means
        // the credentials passed.
        if (Authenticate(model.UserName, model.Password, false, string.Empty, false) == null)
          return new UnauthorizedResult();

        return new OkResult();
      }
      catch (Exception ex)
      {
        Log.ForContext<AccountController>().Error(ex, "Login failed (login={UserName})", model.UserName);
        return new UnauthorizedResult();
      }
    }

    private string Authenticate(string userName, string password, bool rememberMe, string returnUrl, bool addDomain)
    {
      if (!_userService.ValidateUser(userName, password))
        return null;

      // The cookie is set before the redirect URL is built, so it is set on both the returnUrl
      // path and the default path.
      FormsAuthenticationHelper.SetAuthCookie(userName, rememberMe, HttpContext, addDomain);
      Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").ForContext("Identity", userName.ToLower())
        .Information("Successful login of {UserName} into {Host} with IP address {IP}", userName, Request.Host, Request.GetClientIP());

      var user = _userService.GetUserByLogin(userName, _dataContext);

      // Only a local returnUrl is honoured; any other value falls through to the default URL.
      if (returnUrl.IsNotEmpty() && Url.IsLocalUrl(returnUrl))
      {
        if (user.PreferredCultureId.IsNotEmpty())
        {
          var cultureId = Request.GetRouteValue("culture") as string;

          if (cultureId != null && !cultureId.EqualsIgnoreCase(user.PreferredCultureId))
          {
            // Every "/culture/" segment is swapped. For example, with route culture "en" and
            // preferred "de", "/en/reports/x" becomes "/de/reports/x".
            returnUrl = returnUrl.Replace($"/{cultureId}/", $"/{user.PreferredCultureId}/");
          }
        }

        Match statePatternMatch = RegexHelper.StateQueryParam.Match(returnUrl);
        if (statePatternMatch.Success)
        {
          // The code trims group 1's length from the end of the string, so it assumes the captured
          // state value ends returnUrl. It then appends the URL-encoded value;
          // WebUtility.UrlEncode turns "a b" into "a+b".
          returnUrl = returnUrl.Substring(0, returnUrl.Length - statePatternMatch.Groups[1].Value.Length) + WebUtility.UrlEncode(statePatternMatch.Groups[1].Value);
        }

        return returnUrl;
      }

      var claimsPrincipals = new ClaimsPrincipal(HttpContext.CreatePrincipalDomain(userName).ToPrincipal());

      // The principal is set on the request and the thread only on the default-URL path; a
      // returnUrl redirect relies on the cookie alone.
      Thread.CurrentPrincipal = HttpContext.User = claimsPrincipals;
      return Url.Default(cultureId: user.PreferredCultureId);

    }

    [HttpGet]
    public ActionResult ForgotPassword()
    {
      return View();

    }

    [HttpGet]
    public ActionResult ResetPassword(string magicGuid)
    {
      // An empty key gets the error view without touching the database.
      if (magicGuid.IsEmpty())
        return View("ResetPasswordError", (object)"Invalid link.");

      using (var dc = GetDataContext("Reset of password for \"{0}\" magicGuid is requesting.".FormatWith(magicGuid)))
      {

        var magicUrl = MagicUrl.GetMagicUrlByGuid(dc, magicGuid, true);
        // The key must exist and must be a ClientPasswordReset link; any other MagicUrl type is
        // rejected.
        if (magicUrl == null || magicUrl.MagicUrlType != MagicUrlTypeEnum.ClientPasswordReset)
          return View("ResetPasswordError", (object)"Invalid password recovery key.");

        // A null ExpireDate never expires. Otherwise the expiry is compared with local time, on
        // the same clock AccountApiController uses when it sets the one-day expiry.
        if (magicUrl.ExpireDate != null && magicUrl.ExpireDate < DateTime.Now)
          return View("ResetPasswordError", (object)("Your link is expired. Go to <a href=\"{0}\">Login page</a> and try to restore password again, please.".FormatWith(Url.Login())));
      }
      return View();
    }

  }
}
