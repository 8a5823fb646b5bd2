using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Security;
using EVDEFEN.Web.TravelAdmin.Services.Users.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Users
{
    /// <summary>
    /// User, role and password-reset operations for back-office staff and clients.
    /// </summary>
    public interface IUserService
    {
        #region ApplicationUser

        /// <summary>
        /// Gets user by user name (login).
        /// </summary>
        /// <param name="userName">User name (login).</param>
        /// <returns>User with specific user name (login).</returns>
        ApplicationUser GetUser(string userName, DataContext context);

        /// <summary>
        /// Gets user by user identity.
        /// </summary>
        /// <param name="userId">User identity.</param>
        /// <returns>User with specific user identity.</returns>
        ApplicationUser GetUser(Guid userId, DataContext context);

        /// <summary>
        /// Find and Get variants come in pairs with the same arguments.
        /// </summary>
        ApplicationUser FindUserById(string userId, DataContext context);

        ApplicationUser GetUserById(string userId, DataContext context);

        ApplicationUser FindUserByLogin(string userName, DataContext context);

        ApplicationUser GetUserByLogin(string userName, DataContext context);

        ApplicationUser FindUserByEmail(string userEmail, DataContext context);

        /// <summary>
        /// A single value is matched as either user name or email.
        /// </summary>
        ApplicationUser FindUser(string userNameOrEmail, DataContext context);

        IList<ApplicationUser> GetAllUsers(DataContext context);

        IList<ApplicationUser> GetUsers(IList<string> userLoginList, DataContext context);

        /// <summary>
        /// Creates new user.
        /// </summary>
        /// <param name="password">Password.</param>
        /// <returns>User.</returns>
        ApplicationUser CreateUser(string userEmail, DataContext context, string password = null);

        ApplicationUser CreateBackofficeUser(string userName, string userEmail, string firstName, string lastName, string cultureId, DataContext context);

        /// <summary>
        /// Updates user information.
        /// </summary>
        /// <param name="user">User information.</param>
        void UpdateUser(ApplicationUser user, DataContext context);

        /// <summary>
        /// Deletes a user from the system.
        /// </summary>
        /// <param name="userId">User id.</param>
        void DeleteUser(string userId, DataContext context);

        /// <summary>
        /// Get users for specific role.
        /// </summary>
        /// <param name="role">Role name.</param>
        /// <returns>List of users.</returns>
        IList<ApplicationUser> GetUsersInRole(string role, DataContext context);

        IList<string> GetUserRoles(string userName, DataContext context);

        /// <summary>
        /// Roles offered for the given user.
        /// </summary>
        UserRole[] GetAllRoles(string userName, DataContext context);

        IList<(string userName, string fullName)> GetUserFullNames(IList<string> userNameList, DataContext context);

        /// <summary>
        /// Validate a user login name and password.
        /// </summary>
        /// <param name="userName">User name (login).</param>
        /// <param name="password">Password</param>
        /// <returns>Success.</returns>
        bool ValidateUser(string userName, string password);

        /// <summary>
        /// Maps each login to a display name.
        /// </summary>
        IDictionary<string, string> GetUserNames(IList<string> userNames, DataContext context);

        string[] GetUserNames(ApplicationUserRoleEnum role, DataContext context);

        #endregion

        #region ClientPasswordResetEmail

        /// <summary>
        /// The reset link stops working after expireDate.
        /// </summary>
        Email SendEmailForClientPasswordReset(DataContext context, string userName, string userFullName, string baseUrl, Guid? emailTemplateId, DateTime expireDate);

        /// <summary>
        /// On failure, error holds the reason; userName returns the login the reset applied to.
        /// </summary>
        bool ChangePasswordByClientPasswordResetEmail(DataContext context, string magicGuid, string newPassword, string loginUrl, out string error, out string userName);

        Task<IList<string>> GetUserEmailsAsync(string query, DataContext context, CancellationToken ct);

        Task<IList<ApplicationUser>> FindUserByNameOrEmailAsync(string query, DataContext context, CancellationToken ct);
        #endregion

    }
}
