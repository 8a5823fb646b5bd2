using System.Collections.Generic;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using BrivoLio;
using EVDEFEN.Web.TravelAdmin.Services.Security.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Security
{
    public interface ISecurityService
    {
        /// <summary>
        /// Gets currently logged user.
        /// </summary>
        /// <param name="context">Http context.</param>
        /// <returns>Logged user.</returns>
        User GetLoggedUser(HttpContext context);

        /// <summary>
        /// Gets all users.
        /// </summary>
        /// <returns>All users.</returns>
        IList<User> GetAllUsers(DataContext dataContext);

        /// <summary>
        /// Gets a user by user name (login).
        /// </summary>
        /// <param name="userName">User name (login).</param>
        /// <returns>User with the specified user name (login).</returns>
        User GetUser(string userName, DataContext dataContext);

        /// <summary>
        /// Ensures that user with the specified name (login) exists in the system.
        /// </summary>
        /// <param name="userName">User name (login).</param>
        /// <returns>User with the specified user name (login)</returns>
        User EnsureUser(string userName, DataContext dataContext);

        /// <summary>
        /// Gets a collection with user names as keys and full user names (first and last) as values.
        /// </summary>
        /// <param name="userNames">Collection of user names (logins).</param>
        /// <returns>Collection of user names and full user names.</returns>
        IDictionary<string, string> GetFullUserNames(IList<string> userNames, DataContext context);

        /// <summary>
        /// Get a current user culture code.
        /// </summary>
        CultureInfo GetLoggedUserCulture(HttpContext httpContext, DataContext context);
        
        /// <summary>
        /// Get available roles in backoffice.
        /// </summary>
        string[] GetAllRoles();
        
        /// <summary>
        /// Get allowed roles from a list of roles.
        /// </summary>
        string[] AllowedRoles(string[] roles);
    }
}
