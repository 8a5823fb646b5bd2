using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using BelbeRix;
using BelbeRix.Authentication;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.Code;

/// <summary>
/// Issues the web admin's sign-in cookie (the forms authentication ticket that AuthenticateMiddleWare
/// reads back) and builds the request's user from it.
/// </summary>
public static class FormsAuthenticationHelper
{
	/// <summary>
	/// Writes a ticket for the user that lasts FormsAuthentication:Timeout minutes; with addDomain the
	/// cookie is set for FormsAuthentication:Domain where one is configured.
	/// </summary>
	public static void SetAuthCookie(string userName, bool isPersistent, HttpContext httpContext, bool addDomain)
	{
		var timeout = TimeSpan.FromMinutes(httpContext.GetConfigurationValue<int>("FormsAuthentication:Timeout"));
		var now = DateTime.UtcNow;
		var ticket = new FormsAuthenticationTicket(userName, now, now.Add(timeout), isPersistent);
		var encryptor = new LegacyFormsAuthenticationTicketEncryptor(
			httpContext.GetConfigurationValue<string>("FormsAuthentication:DecryptionKey"),
			httpContext.GetConfigurationValue<string>("FormsAuthentication:ValidationKey"));

		var options = new CookieOptions { HttpOnly = true, Path = "/" };
		if (isPersistent)
			options.Expires = now.Add(timeout);
		if (addDomain)
		{
			string domain = httpContext.GetConfigurationValue<string>("FormsAuthentication:Domain");
			if (domain.IsNotEmpty())
				options.Domain = domain;
		}

		httpContext.Response.Cookies.Append(Utils.GetAuthCookieName(httpContext), encryptor.EncryptCookie(ticket), options);
	}

	/// <summary>
	/// The stored user's name and roles, made the current principal for the rest of the request; an
	/// unknown or locked user gets none.
	/// </summary>
	public static PrincipalDomain CreatePrincipalDomain(this HttpContext httpContext, string userName)
	{
		var userService = httpContext.RequestServices.GetRequiredService<IUserService>();
		var dataContext = httpContext.RequestServices.GetRequiredService<DiDataContext>();
		ApplicationUser user = userService.FindUserByLogin(userName, dataContext);
		if (user == null || user.IsLockedOut)
			return null;

		var principalDomain = new PrincipalDomain
		{
			UserName = user.UserName,
			IsAuthenticated = true,
			IPAddress = httpContext.Connection.RemoteIpAddress?.ToString(),
			Roles = user.GetRoles()
		};
		PrincipalDomain.Assign(principalDomain);
		return principalDomain;
	}
}
