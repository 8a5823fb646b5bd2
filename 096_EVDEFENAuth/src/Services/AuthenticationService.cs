#region Using Directives

using System.Collections.Concurrent;
using System.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using EVDEFEN.Auth.Data;
using EVDEFEN.Auth.Models;

#endregion

namespace EVDEFEN.Auth.Services
{
	/// <summary>
	/// Middleware that handles sign-in, sign-out and registration paths itself and passes every
	/// other request on.
	/// </summary>
	public class AuthenticationService
	{
		/// <summary>
		/// Static, so logins parked here are shared process-wide across requests.
		/// </summary>
		public static IDictionary<Guid, LoginModel> Logins { get; private set; } = new ConcurrentDictionary<Guid, LoginModel>();

		/// <summary>
		/// Initializes a new instance of the <see cref="AuthenticationService" /> class.
		/// </summary>
		/// <param name="next">The next.</param>
		public AuthenticationService(RequestDelegate next) => _next = next;

		/// <summary>
		/// Invokes the specified context.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="signInManager">The sign in manager.</param>
		public async Task Invoke(HttpContext context, SignInManager<ApplicationUser> signInManager)
		{
			// login page?
			if (("/Account/Login".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase) ||
				"/Identity/Account/Login".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase)) &&
				context.Request.Query.ContainsKey("key"))
			{
				// The key must parse as a Guid and be present in Logins; otherwise Parse or the
				// indexer throws.
				Guid key                        = Guid.Parse(context.Request.Query["key"]!);
				LoginModel login                = Logins[key];
				var result                      = await signInManager.PasswordSignInAsync(login.UserName, login.Password, login.RememberMe, lockoutOnFailure: true);
				// The password is cleared after the first attempt, so a repeat with the same key
				// signs in with an empty password.
				login.Password                  = string.Empty; /* remove password anyway */
				if (result.Succeeded)
				{
					// The entry is removed only on success; the 2FA redirect reuses the key, so
					// that entry stays.
					_ = Logins.Remove(key);
					context.Response.Redirect(IsLocalUrl(login.ReturnUrl) ? login.ReturnUrl : "/");
				} // if user account exist and password
				else if (result.RequiresTwoFactor)
				{
					context.Response.Redirect($"/Identity/Account/LoginWith2fa/{key}");
				} // if 
				else if (result.IsLockedOut)
				{
					context.Response.Redirect("/Identity/Account/Lockout");
				} // if 
				else if (result.IsNotAllowed)
				{
					context.Response.Redirect("/Identity/Account/AccessDenied");
				} // if 
			} // if 
			else if ("/Account/Login".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase))
			{
				if (context.Request.Query.ContainsKey("ReturnUrl"))
				{
					var returnUrl               = context.Request.Query["ReturnUrl"];
					// The return URL is re-encoded because it goes back into a query string.
					returnUrl                   = HttpUtility.UrlEncode(returnUrl);
					context.Response.Redirect($"/Identity/Account/Login?ReturnUrl={returnUrl}");
				} // if 
				else context.Response.Redirect($"/Identity/Account/Login");
			} // if 
			else if ("/Account/Logout".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase) ||
						"/Identity/Account/Logout".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase))
			{
				await signInManager.SignOutAsync();
				// Only local paths are followed after sign-out, so returnUrl cannot send the user
				// to another host.
				if (context.Request.Query.ContainsKey("returnUrl") &&
					IsLocalUrl(context.Request.Query["returnUrl"].ToString()))
				{
					context.Response.Redirect($"{context.Request.Query["returnUrl"]}");
				} // if 
				else
				{
					context.Response.Redirect("/");
				} // if 
			} // if 
			else if ("/Account/Register".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase) ||
						"/Identity/Account/Register".Equals(context.Request.Path.Value, StringComparison.OrdinalIgnoreCase))
			{
				// Registration is refused once any user holds the admin role; until then the
				// registration page is served.
				bool refused                    = false;
				foreach (var user in signInManager.UserManager.Users.ToList())
				{
					if (await signInManager.UserManager.IsInRoleAsync(user, "admin"))
					{
						context.Response.Redirect("/Identity/Account/AccessDenied");
						refused                 = true;
						break;
					} // if 
				} // foreach user
				if (!refused) await _next(context);
			} // if 
			else
			{
				await _next(context);
			} // if else if else
		} // Invoke

		/// <summary>
		/// Determines whether the specified URL is a path on this site.
		/// </summary>
		/// <param name="url">The URL.</param>
		private static bool IsLocalUrl(string? url)
		{
			// A local path starts with one "/"; "//host" and "/\host" are read by browsers as
			// other hosts, so they are rejected, and so are control characters.
			if (string.IsNullOrEmpty(url) || url[0] != '/') return false;
			if (url.Length == 1) return true;
			if (url[1] == '/' || url[1] == '\\') return false;
			foreach (char c in url)
			{
				if (char.IsControl(c)) return false;
			}
			return true;
		} // IsLocalUrl

		/// <summary>
		/// The next
		/// </summary>
		readonly RequestDelegate _next;
	} // class AuthenticationService
} // namespace EVDEFEN.Auth.Services
