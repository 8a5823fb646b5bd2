/*
 * Plugs BCrypt into ASP.NET Core Identity, serving as both the password hasher and the password
 * validator for ApplicationUser.
 */
using System.Text.Unicode;
using System.Threading.Tasks;
using BCrypt.Net;
using Microsoft.AspNetCore.Identity;

namespace EVDEFEN.Security
{
	public class TGPasswordChecker : IPasswordHasher<ApplicationUser>, IPasswordValidator<ApplicationUser>
	{
		#region Implementation of IPasswordHasher<in ApplicationUser>

		public string HashPassword(ApplicationUser user, string password)
		{
			// Each call draws a new random salt, so the same password gives a different hash every
			// time.
			return BCrypt.Net.BCrypt.HashPassword(password, SaltRevision.Revision2A);
		}

		public PasswordVerificationResult VerifyHashedPassword(ApplicationUser user, string hashedPassword, string providedPassword)
		{
			// Verify reads the salt from the stored hash, so it matches any hash that HashPassword
			// produced.
			return BCrypt.Net.BCrypt.Verify(providedPassword, hashedPassword) ? PasswordVerificationResult.Success : PasswordVerificationResult.Failed;
		}

		#endregion

		#region Implementation of IPasswordValidator<in ApplicationUser>

		public Task<IdentityResult> ValidateAsync(UserManager<ApplicationUser> manager, ApplicationUser user, string password)
		{
			return Task.FromResult(IdentityResult.Success);
		}

		#endregion
	}
}
