/*
 * Builds the User view of accounts and answers role and culture questions. Stored accounts come
 * through IUserService or an ObjectFabric search of ApplicationUser, while the logged-in user's
 * name, email and full name are read from HttpContext claims. GetLoggedUserCulture uses the
 * authenticated user's stored preferred culture and otherwise the global default. AllowedRoles
 * trims a role list to match the available GDS types and back office.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Claims;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Security.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.TravelAdmin.Services.Security
{
	public class SecurityService : ISecurityService
	{
		private readonly IUserService _userService;
		private readonly UserManager<ApplicationUser> _userManager;

		//****************************************

		public SecurityService(IUserService userService, UserManager<ApplicationUser> userManager)
		{
			_userService = userService;
			_userManager = userManager;
		}
		//*******************************************

		public User GetUser(string userName, DataContext context)
		{
			var user = _userService.GetUser(userName, context);
			// Unlike FromApplicationUser, this leaves CustomerService at false.
			return new User{UserName=user.UserName, FullName=user.GetFullName(), Email=user.Email};
		}
		//*******************************************

		public User EnsureUser(string userName, DataContext context)
		{
			var user = _userService.FindUser(userName, context);

			// An unknown name still yields a User, with the name doubling as FullName and an empty
			// Email.
			return user==null ? new User { UserName=userName, FullName=userName, Email=string.Empty }
				: new User
				{
					UserName = user.UserName,
					FullName = user.GetFullName(),
					Email = user.Email
				}
			;
		}
		//*********************************

		public User GetLoggedUser(HttpContext context)
		{
			// An anonymous request or an empty identity name gives a User with every property
			// unset, not null.
			if (!context.User.Identity.IsAuthenticated || !context.User.Identity.Name.IsNotEmpty())
				return new User();

			var user = new User();
			user.UserName = context.User.Identity.Name;
			user.Email = context.User.GetEmail();
			user.FullName = context.User.GetFullName();

			return user;
		}
        //************************************

        public IList<User> GetAllUsers(DataContext context)
		{
			var searchParams = new List<BrivoLio.BackendParameter>()
			{
				new BackendParameter(nameof(ApplicationUser.IsDeleted), false, BackendParameterCompareEnum.EQ)
			};

			// Lists only accounts not flagged deleted, converts them with FromApplicationUser and
			// orders them by full name.
			return ObjectFabric.SearchObjects(typeof(ApplicationUser), searchParams, context)
				.OfType<ApplicationUser>()
				.Select(n => User.FromApplicationUser(n))
				.OrderBy(n => n.FullName)
				.ToList();
		}
		//****************************************

		public IDictionary<string, string> GetFullUserNames(
			IList<string> userNames, DataContext context
		){
			//Checks...
			if (userNames == null)
				throw new ArgumentNullException(nameof(userNames));

			//Iterating...
			var dic = new Dictionary<string, string>();
			foreach (string userName in userNames)
			{
				// A repeated name is looked up only once, and a name without an account maps to
				// itself.
				if (dic.ContainsKey(userName))
					continue;

				//OK!
				var user = _userService.FindUser(userName, context);
				dic.Add(userName, user != null ? user.GetFullName() : userName);
			}

			//Result..
			return dic;
		}
		//***********************************

		public CultureInfo GetLoggedUserCulture(HttpContext httpContext, DataContext context)
		{
			if (httpContext.User.Identity.IsAuthenticated && httpContext.User.Identity.Name.IsNotEmpty())
			{
				var user = _userService.GetUser(httpContext.User.Identity.Name, context);
				// A user with no preferred culture falls through to the global default.
				if (user.PreferredCultureId.IsNotEmpty())
					return CultureHelper.GetCultureInfo(user.PreferredCultureId, CultureDomain.UnitedKingdomCultureInfo);
			}

			//Default...
			var cid = GlobalSettings.DefaultPreferredCultureId;
			return CultureHelper.GetCultureInfo(cid, CultureDomain.UnitedKingdomCultureInfo);
		}
		//********************************************************

		public string[] GetAllRoles()
		{
			// Returns the name of every role enum value except Nothing.
			return Enum.GetValues(typeof(ApplicationUserRoleEnum))
				.Cast<ApplicationUserRoleEnum>()
				.Where(n => n != ApplicationUserRoleEnum.Nothing)
				.Select(n => n.ToString())
				.ToArray();
		}
		//*******************************************

		public string[] AllowedRoles(string[] roles)
		{
			//Removing non-supported GDSes...
			var allowed=GdsBackendBase.PossibleGdsTypes;
			// For each GDS value missing from PossibleGdsTypes, the role named after that value
			// plus "Manager" is removed, and the other roles keep their order.
			foreach(var gds in Enum.GetValues(typeof(GdsEnum)).OfType<GdsEnum>())
			{
				if (gds == GdsEnum.Nothing)
					continue;

				if (Array.IndexOf(allowed, gds) == -1)
				{
					//Not supported: removing any user rights it could have...
					var userRight=$"{gds}Manager";
					roles = roles.Where(n => n != userRight).ToArray();
				}
			}

			//Special case: backoffice...
			if (!BackofficeHelper.IsConfigured())
				roles = roles.Where(n => n != ApplicationUserRoleEnum.BackOfficeManager.ToString()).ToArray();

			// Removals build new arrays, so the caller's array is left as it was.
			return roles;
		}
	}
}
