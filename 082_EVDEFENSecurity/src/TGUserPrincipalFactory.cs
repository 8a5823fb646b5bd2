using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Options;
using BelbeRix;

namespace EVDEFEN.Security
{
	public class TGUserPrincipalFactory : UserClaimsPrincipalFactory<ApplicationUser>
	{
		public TGUserPrincipalFactory(UserManager<ApplicationUser> userManager, IOptions<IdentityOptions> optionsAccessor) : base(userManager, optionsAccessor)
		{
		}

		/// <summary>Creates a <see cref="ClaimsIdentity"/> representing the user.</summary>
		/// <param name="user">The user to create a <see cref="ClaimsIdentity"/> for.</param>
		/// <returns>A task that represents the asynchronous operation, containing the created <see cref="ClaimsIdentity"/>.</returns>
		protected override async Task<ClaimsIdentity> GenerateClaimsAsync(ApplicationUser user)
		{
			var userId = await UserManager.GetUserIdAsync(user).ConfigureAwait(false);
			var userEmail = await UserManager.GetEmailAsync(user).ConfigureAwait(false);
			// Builds the identity from scratch under the "Identity.Application" scheme instead of
			// taking the base class claims.
			var id = new ClaimsIdentity("Identity.Application", Options.ClaimsIdentity.UserNameClaimType, Options.ClaimsIdentity.RoleClaimType);

			id.AddClaim(new Claim(Options.ClaimsIdentity.UserIdClaimType, userId));
			if (userEmail != null)
			{
				// The email doubles as the name claim, so a user with no email gets no name claim.
				id.AddClaim(new Claim(Options.ClaimsIdentity.UserNameClaimType, userEmail));
				id.AddClaim(new Claim("tg_email", userEmail));
			}
			// Added only when IsApproved is not set; tg_email_confirmed is added instead when it is
			// set.
			if (!user.IsApproved)
			{
				id.AddClaim(new Claim("tg_email_unconfirmed", true.ToString()));
			}
			// Any role with the TGAdmin flag gets the admin claim.
			if ((user.ApplicationUserRole & ApplicationUserRoleEnum.CustomerService) == ApplicationUserRoleEnum.CustomerService)
			{
				id.AddClaim(new Claim("tg_customer_service_admin", true.ToString()));
			}

			if (user.IsApproved)
			{
				id.AddClaim(new Claim("tg_email_confirmed", true.ToString()));
			}

			// Stored claims come last, including those that PasswordSignInAsync adds.
			id.AddClaims(await UserManager.GetClaimsAsync(user).ConfigureAwait(false));

			return id;
		}
	}
}
