using System.Net.Mail;
using Microsoft.AspNetCore.Http;
using BelbeRix;
using EVDEFEN.Security.Authentication;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Services.Code;

/// <summary>
/// The web admin's helpers for its sign-in cookie, the signed-in user and request values.
/// </summary>
public static class Utils
{
	public static string GetApplicationName() => BelbeRix.Web.Utils.GetAppName();

	/// <summary>
	/// The sign-in cookie's name: the application name followed by FormsAuthentication:BaseCookieName.
	/// </summary>
	public static string GetAuthCookieName(HttpContext httpContext)
	{
		return CookieHelper.GetAuthCookieName(httpContext.GetConfigurationValue<string>("FormsAuthentication:BaseCookieName"));
	}

	/// <summary>
	/// Drops the sign-in cookie and the request's user.
	/// </summary>
	public static void SignOut(HttpRequest request, HttpResponse response)
	{
		response.Cookies.Delete(GetAuthCookieName(request.HttpContext));
		PrincipalDomain.Clear();
	}

	public static bool IsCurrentUserOrUserManager(string userId)
	{
		return UserContext.Current.IsInRole(ApplicationUserRoleEnum.UserManager)
			|| (userId.IsNotEmpty() && userId == UserContext.Current.GetUserId());
	}

	public static bool IsValidEmail(string email)
	{
		return email.IsNotEmpty() && MailAddress.TryCreate(email, out _);
	}

	public static void CheckGuid(string value)
	{
		if (!Guid.TryParse(value, out _))
			throw new ArgumentException($"\"{value}\" is not a valid identifier.");
	}
}
