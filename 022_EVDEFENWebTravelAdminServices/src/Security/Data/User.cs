/*
 * Holds a user's name, display name, email and customer-service flag. FromApplicationUser returns
 * null for null input and otherwise sets the flag when the role flags include
 * CustomerServiceAgent.
 */
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;

namespace EVDEFEN.Web.TravelAdmin.Services.Security.Data
{
	public class User
	{
		public string UserName { get; set; }
		public string FullName { get; set; }
		public string Email { get; set; }
		public bool CustomerService { get; set; }
		//***********************************************

		public static User FromApplicationUser(ApplicationUser applicationUser)
		{
			if (applicationUser == null)
				return null;

			return new User
			{
				UserName = applicationUser.UserName,
				Email = applicationUser.Email,
				FullName = applicationUser.GetFullName(),
				CustomerService = applicationUser.ApplicationUserRole.HasFlag(BelbeRix.ApplicationUserRoleEnum.CustomerServiceAgent)
			};
		}
	}
}
