using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Security
{
#pragma warning disable CS1998

	/// <summary>
	/// Tags each session as support or client in the shared data context and records successful
	/// password logins.
	/// </summary>
	public class TGSignInManager : SignInManager<ApplicationUser>
	{
		private readonly DataContext _context;

		public TGSignInManager(DiDataContext context, UserManager<ApplicationUser> userManager, IHttpContextAccessor contextAccessor, IUserClaimsPrincipalFactory<ApplicationUser> claimsFactory, IOptions<IdentityOptions> optionsAccessor, ILogger<SignInManager<ApplicationUser>> logger, IAuthenticationSchemeProvider authenticationSchemeProvider, IUserConfirmation<ApplicationUser> confirmation) : base(userManager, contextAccessor, claimsFactory, optionsAccessor, logger, authenticationSchemeProvider, confirmation)
		{
			_context = context;
		}

		public override Task SignInAsync(ApplicationUser user, bool isPersistent, string authenticationMethod = null)
		{
			if (user != null)
			{
				// Any role with the TGAdmin flag counts as support, whatever other flags it
				// carries.
				if ((user.ApplicationUserRole & ApplicationUserRoleEnum.CustomerService) == ApplicationUserRoleEnum.CustomerService)
					_context["SupportSource"] = SourceEnum.Support;
				else
					_context["SupportSource"] = SourceEnum.Client;
			} else
			{
				// A null user clears the tag and returns without signing in.
				_context["SupportSource"] = null;
				return Task.CompletedTask;
			}

			return base.SignInAsync(user, isPersistent, authenticationMethod);
		}

		// Returns SignInStatus.Success if the specified identity exists and the specified password is correct and does not indicate that two-factor authentication is required.
		// Returns SignInStatus.RequiresTwoFactorAuthentication if the specified identity exists, the password is correct, and tfa is required
		// Returns SignInStatus.Failure if the user was not found or the password was incorrect
		// Returns SignInStatus.LockedOut if the user was locked out
		public override async Task<SignInResult> CheckPasswordSignInAsync(ApplicationUser user, string password, bool lockoutOnFailure)
		{
			var result = await base.CheckPasswordSignInAsync(user, password, lockoutOnFailure).ConfigureAwait(false);
			// Claims are added through UserManager before sign-in, only when the password is correct
			// and only if they are not stored yet.
			if (result.Succeeded)
			{
				var claims = await UserManager.GetClaimsAsync(user).ConfigureAwait(false) ?? new List<Claim>();
				if (!claims.Any(c => c.Type == "tg_pnr"))
					await UserManager.AddClaimAsync(user, new Claim("tg_pnr", "*")).ConfigureAwait(false);
				if (!claims.Any(c => c.Type == "tg_password_auth"))
					await UserManager.AddClaimAsync(user, new Claim("tg_password_auth", true.ToString())).ConfigureAwait(false);
			}
			return result;
		}


		// Returns SignInStatus.Success if the specified identity exists and the specified password is correct and does not indicate that two-factor authentication is required.
		// Returns SignInStatus.RequiresTwoFactorAuthentication if the specified identity exists, the password is correct, and tfa is required
		// Returns SignInStatus.Failure if the user was not found or the password was incorrect
		// Returns SignInStatus.LockedOut if the user was locked out
		public override async Task<SignInResult> PasswordSignInAsync(ApplicationUser user, string password, bool isPersistent, bool lockoutOnFailure)
		{
			// The base class checks the password through CheckPasswordSignInAsync above, which adds
			// the claims.
			// On success the base class signs in through SignInAsync above, which sets the support
			// tag.
			var result = await base.PasswordSignInAsync(user, password, isPersistent, lockoutOnFailure).ConfigureAwait(false);
			if (result.Succeeded)
			{
				// The login time is recorded only on success and saved through the injected
				// context, which keeps edit mode.
				user.LastLoginDateUtc = DateTime.UtcNow;
				user.Save(_context, true);
			}

			return result;
		}

		public override async Task SignOutAsync()
		{
			await base.SignOutAsync().ConfigureAwait(false);
		}
	}
}
