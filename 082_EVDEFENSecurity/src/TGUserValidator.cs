/*
 * Accepts every user: ValidateAsync always returns Success, whatever the user's name or email, so
 * no user checks run here.
 */
using Microsoft.AspNetCore.Identity;
using System.Threading.Tasks;

namespace EVDEFEN.Security
{
    #region TGUserValidator Class
    public class TGUserValidator : IUserValidator<ApplicationUser>
    {
        public Task<IdentityResult> ValidateAsync(UserManager<ApplicationUser> manager, ApplicationUser user)
		{
            return Task.FromResult(IdentityResult.Success);
        }
    }
    #endregion
}
