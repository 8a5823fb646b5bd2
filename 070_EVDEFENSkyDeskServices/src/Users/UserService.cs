/*
 * Wraps the back-office user service, built here from the injected UserManager, to give the
 * current SkyDesk user and a lookup from login names to display names.
 */
using System.Collections.Generic;
using System.Security.Principal;
using Microsoft.AspNetCore.Identity;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.SkyDesk.Services.Users.Dto;

namespace EVDEFEN.SkyDesk.Services.Users
{
    /// <summary>
    /// The SkyDesk user: the signed-in agent's account, looked up by login through the back office's user service.
    /// </summary>
    public class UserService : IUserService
    {
        private readonly EVDEFEN.Web.TravelAdmin.Services.Users.UserService _users;

        public UserService(UserManager<ApplicationUser> userManager)
        {
            _users = new EVDEFEN.Web.TravelAdmin.Services.Users.UserService(userManager);
        }

        public UserDto GetCurrentUser(IIdentity identity, DataContext context)
        {
            // A null or unauthenticated identity, or a login with no user found, yields null.
            var user = identity?.IsAuthenticated == true ? _users.FindUserByLogin(identity.Name, context) : null;
            if (user is null)
                return null;

            // The display name comes from a GetUserNames call for this one name, read back by the
            // same key.
            return new UserDto { UserName = user.UserName, DisplayName = _users.GetUserNames([user.UserName], context)[user.UserName], Email = user.Email };
        }

        public IDictionary<string, string> GetUserNames(IList<string> userNames, DataContext context) => _users.GetUserNames(userNames, context);
    }
}
