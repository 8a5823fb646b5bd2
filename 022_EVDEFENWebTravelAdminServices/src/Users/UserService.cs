using System.Net;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Configuration.Provider;
using BrivoLio.MagicUrl;
using BelbeRix;
using System.Globalization;
using Microsoft.AspNetCore.Identity;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Mail.System;
using EVDEFEN.Mail;
using System;
using System.Diagnostics;
using BrivoLio.Settings;
using Nito.AsyncEx;
using Nito.AsyncEx.Synchronous;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users.Data;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;

namespace EVDEFEN.Web.TravelAdmin.Services.Users
{
	/// <summary>
	/// Implementation of <see cref="IUserService"/> interface.
	/// </summary>
    public class UserService : IUserService
    {
        /// <summary>
        /// Initialize new instance of UserService class.
        /// </summary>
        /// <param name="userManager">User manager.</param>
        public UserService(UserManager<ApplicationUser> userManager)
        {
            _userManager = userManager;

            // Both lockout settings are read once when the service is built, so changing
            // GlobalSettings later has no effect on an instance that already exists.
            _passwordAttemptWindow = GlobalSettings.PasswordAttemptWindow;
            _maxInvalidPasswordAttempts = GlobalSettings.MaxInvalidPasswordAttempts;
        }

        // IUserService members

        /// <summary>
        /// Gets user with specified login from database.
        /// </summary>
        /// <param name="userNameOrEmail">User login or email.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found.</returns>
        /// <exception cref="Exception">If user is not found.</exception>
        public ApplicationUser GetUser(string userNameOrEmail, DataContext context)
        {
            var user = FindUser(userNameOrEmail, context);

            if (user == null)
                throw new Exception(string.Format(@"Unable to get ""{0}"" user.", userNameOrEmail));

            return user;
        }

        /// <summary>
        /// Gets user with specified ID from database.
        /// </summary>
        /// <param name="userId">User ID string.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found.</returns>
        /// <exception cref="Exception">If user is not found.</exception>
        public ApplicationUser GetUser(Guid userId, DataContext context)
        {
            return GetUserById(userId.ToString(), context);
        }

        /// <summary>
        /// Gets user with specified ID from database.
        /// </summary>
        /// <param name="userId">User ID string.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found otherwise null.</returns>
        public ApplicationUser FindUserById(string userId, DataContext context)
        {
            var searchParams = new List<BackendParameter>
                {
                    new BackendParameter("Id", userId, BackendParameterCompareEnum.EQ)
                };

            // The ID lookup has no IsDeleted filter, so soft-deleted users are still found.
            return ObjectFabric.SearchObjects<ApplicationUser>(searchParams, context).FirstOrDefault();
        }

        /// <summary>
        /// Gets user with specified ID from database.
        /// </summary>
        /// <param name="userId">User ID string.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found.</returns>
        /// <exception cref="Exception">If user is not found.</exception>
        public ApplicationUser GetUserById(string userId, DataContext context)
        {
            var user = FindUserById(userId, context);

            if (user == null)
                throw new Exception(string.Format(@"Unable to get ""{0}"" user.", userId));

            return user;
        }

        /// <summary>
        /// Gets user with specified login from database.
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found otherwise null.</returns>
        public ApplicationUser FindUserByLogin(string userName, DataContext context)
        {
            var searchParams = new List<BackendParameter>
				{
					new BackendParameter("UserName", userName, BackendParameterCompareEnum.EQ),
					new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ)
				};

            // The login is matched exactly, and deleted users are never returned.
            return ObjectFabric.SearchObjects<ApplicationUser>(searchParams, context).FirstOrDefault();
        }

        /// <summary>
        /// Gets user with specified login from database.
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found.</returns>
        /// <exception cref="Exception">If user is not found.</exception>
        public ApplicationUser GetUserByLogin(string userName, DataContext context)
        {
            var user = FindUserByLogin(userName, context);

            if (user == null)
                throw new Exception("Unable to get user with login \"{0}\".".FormatWith(userName));

            return user;
        }

        /// <summary>
        /// Gets user with specified email from database.
        /// </summary>
        /// <param name="userEmail">User email.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found otherwise null.</returns>
        public ApplicationUser FindUserByEmail(string userEmail, DataContext context)
        {
            var searchParams = new List<BackendParameter>
				{
					new BackendParameter("email", userEmail.ToLower(), BackendParameterCompareEnum.EQ),
					new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ)
				};

            return ObjectFabric.SearchObjects<ApplicationUser>(searchParams, context).FirstOrDefault();
        }

        /// <summary>
        /// Gets user with specified login/email from database.
        /// </summary>
        /// <param name="userNameOrEmail">User login or email.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class if user is found otherwise null.</returns>
        public ApplicationUser FindUser(string userNameOrEmail, DataContext context)
        {
            ApplicationUser result = FindUserByLogin(userNameOrEmail, context);

            if (result == null)
                result = FindUserByEmail(userNameOrEmail, context);

            return result;
        }

        /// <summary>
        /// Gets list of users from database.
        /// </summary>
        /// <param name="userLoginList">List of user logins.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>List of ApplicationUser instances.</returns>
        public IList<ApplicationUser> GetUsers(IList<string> userLoginList, DataContext context)
        {
            if (userLoginList == null)
                throw new ArgumentNullException("userLoginList");

            var result = new List<ApplicationUser>();

            foreach (string login in userLoginList)
            {
                var user = FindUserByLogin(login, context);

                if (user != null)
                    result.Add(user);
            }

            return result;
        }

        /// <summary>
        /// Adds new user in database.
        /// </summary>
        /// <param name="userEmail">User email.</param>
        /// <param name="context">Persistence context.</param>
        /// <param name="password">Optional user password.</param>
        /// <returns>Instance of ApplicationUser class.</returns>
        /// <exception cref="Exception">If email is empty or user with specified is email is already exits.</exception>
        public ApplicationUser CreateUser(string userEmail, DataContext context, string password = null)
        {
            userEmail = userEmail.ToSafeLower().SafeTrim();

            if (userEmail.IsEmpty())
                throw new Exception("Unable to create user: user email is empty.");

            // FindUser checks login first and then email, and a client's login is its email, so
            // this catches a clash with either field.
            if (FindUser(userEmail, context) != null)
                throw new Exception(string.Format(@"Unable to create user: user with email ""{0}"" is already exists.", userEmail));

            // Client accounts use the email as the login and get a new Guid. A null password
            // leaves PasswordHash unset, and CheckPassword then rejects every password.
            var user = new ApplicationUser(BookingClientRegistrationProvider, userEmail, Guid.NewGuid(), userEmail, string.Empty, false, string.Empty, false, false, DateTime.UtcNow, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow);
            if (password != null)
                user.PasswordHash = CryptString(password);

            // The user is created through UserManager first and then saved through this class's
            // own Save. If Save fails after the create has succeeded, the identity record is left
            // behind and an exception is thrown.
            var createResult = _userManager.CreateAsync(user).WaitAndUnwrapException();

            if (!createResult.Succeeded)
                throw new Exception(string.Format(@"Unable to create user with email ""{0}"": user manager is failed.", userEmail));

            if (!user.Save(context))
                throw new Exception(string.Format(@"Unable to create user with email ""{0}"": ""Save"" method returns ""false"".", userEmail));

            return user;
        }

        /// <summary>
        /// Adds new user in database.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="userEmail">User email.</param>
        /// <param name="firstName">User first name.</param>
        /// <param name="lastName">User last name.</param>
        /// <param name="cultureId">User culture ID string.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Instance of ApplicationUser class.</returns>
        /// <exception cref="Exception">If email is empty or user with specified is email is already exits.</exception>
        public ApplicationUser CreateBackofficeUser(string userName, string userEmail, string firstName, string lastName, string cultureId, DataContext context)
        {
            userName = userName.SafeTrim();
            userEmail = userEmail.ToSafeLower().SafeTrim();

            if (userName.IsEmpty())
                throw new Exception("Unable to create user: user name is empty.");

            if (userEmail.IsEmpty())
                throw new Exception("Unable to create user: user email is empty.");

            if (FindUserByLogin(userName, context) != null)
                throw new Exception(string.Format(@"Unable to create user: user with name ""{0}"" is already exists.", userName));

            if (FindUserByEmail(userEmail, context) != null)
                throw new Exception(string.Format(@"Unable to create user: user with email ""{0}"" is already exists.", userEmail));

            var user = new ApplicationUser(AdminRegistrationProvider, userName, Guid.NewGuid(), userEmail, string.Empty, true, string.Empty, true, false, DateTime.UtcNow, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow);

            if (firstName.IsNotEmpty())
                user.FirstName = firstName;

            if (lastName.IsNotEmpty())
                user.LastName = lastName;

            if (cultureId.IsNotEmpty())
                user.PreferredCultureId = cultureId;

            var createResult = _userManager.CreateAsync(user).WaitAndUnwrapException();

            if (!createResult.Succeeded)
                throw new Exception(string.Format(@"Unable to create user ""{0}"": user manager is failed.", userName));

            if (!user.Save(context))
                throw new Exception(string.Format(@"Unable to create user ""{0}"": ""Save"" method returns ""false"".", userName));
            
            return user;
        }

        /// <summary>
        /// Gets names of users from database.
        /// </summary>
        /// <param name="userNameList">List of users names.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>List of ValueTuple.</returns>
        public IList<(string, string)> GetUserFullNames(IList<string> userNameList, DataContext context)
        {
            if (userNameList == null)
                throw new ArgumentNullException("userNameList");

            // Empty names and duplicate names are dropped, so each login appears at most once in
            // the result. Unknown logins are left out.
            userNameList = userNameList.Where(n => n.IsNotEmpty()).Distinct().ToList();

            var result = new List<(string UserName, string FullName)>();

            foreach (string name in userNameList)
            {
                var user = FindUserByLogin(name, context);

                if (user != null)
                    result.Add((name, user.GetFullName()));
            }

            return result;
        }

        /// <summary>
        /// Gets all users from database.
        /// </summary>
        /// <param name="context">Persistence context.</param>
        /// <returns>List of ApplicationUser instances.</returns>
        public IList<ApplicationUser> GetAllUsers(DataContext context)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ)
            };

            // The result is never null.
            return ObjectFabric.SearchObjects<ApplicationUser>(searchParams, context) ?? new List<ApplicationUser>();
        }

        /// <summary>
        /// Gets user roles.
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Array of role name string.</returns>
        public IList<string> GetUserRoles(string userName, DataContext context)
        {
            var user = GetUser(userName, context);
            return user.GetRoles();
        }

        /// <summary>
        /// These arrays set the order in which GetAllRoles lists roles and the labels it shows. The
        /// same label can appear in different groups, such as Documents and Monitor.
        /// </summary>
        private static readonly (ApplicationUserRoleEnum, string)[] ViewRoles = {
            (ApplicationUserRoleEnum.Payments, "Refund tool"),
            (ApplicationUserRoleEnum.Debug, "Experimental features"),
            (ApplicationUserRoleEnum.Gds, "GDS terminal"),
            (ApplicationUserRoleEnum.Logs, "Logs"),
            (ApplicationUserRoleEnum.Monitor, "Monitor"),
            (ApplicationUserRoleEnum.PassengerTracker, "Passenger tracker"),
            (ApplicationUserRoleEnum.Reports, "Reports"),
            (ApplicationUserRoleEnum.Statistics, "Statistics"),
            (ApplicationUserRoleEnum.SearchHistory, "Templates"),
            (ApplicationUserRoleEnum.View, "Documents"),
            (ApplicationUserRoleEnum.Rates, "Variables"),
        };

        private static readonly (ApplicationUserRoleEnum, string)[] ManageRoles = {
            (ApplicationUserRoleEnum.Backoffice, "Backoffice"),
            (ApplicationUserRoleEnum.Calendar, "Calendar"),
            (ApplicationUserRoleEnum.VirtualCardAdmin, "Corporate cards"),
            (ApplicationUserRoleEnum.Support, "Customer service"),
            (ApplicationUserRoleEnum.Manage, "Documents"),
            (ApplicationUserRoleEnum.ManageMonitor, "Monitor"),
            (ApplicationUserRoleEnum.ManageReports, "Reports"),
            (ApplicationUserRoleEnum.Budget, "Schemes"),
            (ApplicationUserRoleEnum.Export, "System settings"),
            (ApplicationUserRoleEnum.TemplatesManage, "Templates"),
            (ApplicationUserRoleEnum.TicketControl, "Unused tickets"),
            (ApplicationUserRoleEnum.Admin, "Users"),
            (ApplicationUserRoleEnum.ManageRates, "Variables"),
        };

        private static readonly (ApplicationUserRoleEnum, string)[] GdsAccessRoles = {
            (ApplicationUserRoleEnum.Amadeus, GdsEnum.Amadeus.ToString()),
            (ApplicationUserRoleEnum.Sabre, GdsEnum.Sabre.ToString()),
            (ApplicationUserRoleEnum.KoreaGDS, GdsEnum.KoreaGDS.ToString()),
            (ApplicationUserRoleEnum.WorldSpan, GdsEnum.Worldspan.ToString()),
            (ApplicationUserRoleEnum.CrisTravel, GdsEnum.CrisTravel.ToString()),
            (ApplicationUserRoleEnum.Galileo, GdsEnum.Galileo.ToString()),
            (ApplicationUserRoleEnum.Apollo, GdsEnum.Apollo.ToString()),
        };
        /// <summary>
        /// Gets user's roles
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>Array of UserRole objects.</returns>
        public UserRole[] GetAllRoles(string userName, DataContext context)
        {
            // An empty user name gives every role with Allowed set to false. A name that is given
            // but unknown throws in GetUser.
            var userRoles = !userName.IsEmpty() ? GetUserRoles(userName, context) : Array.Empty<string>();

            var result = new List<UserRole>();

            foreach (var (role, name) in ViewRoles)
            {
                // EXWB-4060
                if (role == ApplicationUserRoleEnum.Debug 
                    && PrincipalDomain.Current.UserName != "admin")
                {
                    continue;
                }
                result.Add(
                new UserRole()
                {
                    Role = role,
                    Type = UserRoleType.View,
                    Name = name,
                    Allowed = userRoles.Contains(role.ToString())
                });
            }
            foreach (var (role, name) in ManageRoles)
            {
                result.Add(
                new UserRole()
                {
                    Role = role,
                    Type = UserRoleType.Manage,
                    Name = name,
                    Allowed = userRoles.Contains(role.ToString())
                });
            }
            foreach (var (role, name) in GdsAccessRoles)
            {
                result.Add(
                new UserRole()
                {
                    Role = role,
                    Type = UserRoleType.GDSAccess,
                    Name = name,
                    Allowed = userRoles.Contains(role.ToString())
                });
            }
            return result.ToArray();
        }

        /// <summary>
        /// Updates specified user in database.
        /// </summary>
        /// <param name="user">Instance of ApplicationUser class.</param>
        /// <param name="context">Persistence context.</param>
        /// <exception cref="Exception">If <see cref="ApplicationUser.Save"/> method for specified user returns <c>false</c>.</exception>
        public void UpdateUser(ApplicationUser user, DataContext context)
        {
            if (!user.Save(context))
                throw new Exception("Unable to save \"{0}\" user: \"Save\" method returns \"false\".".FormatWith(user.UserName));
        }

        /// <summary>
        /// Returns all users in speсified role.
        /// </summary>
        /// <param name="role">Role name.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>List of ApplicationUser instances.</returns>
        public IList<ApplicationUser> GetUsersInRole(string role, DataContext context)
        {
            var searchParams = new List<BackendParameter>();

            // The role name is parsed into the enum and matched with a bitwise AND on the stored
            // role mask. A name that is not a valid role member fails to parse before any query
            // runs.
            searchParams.Add(new BackendParameter("ApplicationUserRole", (int)role.Parse<ApplicationUserRoleEnum>(), BackendParameterCompareEnum.BitAnd));
            searchParams.Add(new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ));

            return ObjectFabric.SearchObjects<ApplicationUser>(searchParams, context).ToList();
        }

        /// <summary>
        /// Deletes user with specified ID from database. 
        /// </summary>
        /// <param name="userId">User ID string.</param>
        /// <param name="context">Persistence context.</param>
        /// <exception cref="Exception">If user is the only in admin group or database delete method failed.</exception>
        public void DeleteUser(string userId, DataContext context)
        {
            var user = GetUserById(userId, context);

            // Check is the last admin
            var adminUserList = GetUsersInRole(ApplicationUserRoleEnum.Admin.ToString(), context);

            // Deletion is refused only when exactly one active admin remains and it is this same
            // user. Deleting a non-admin, or one of several admins, goes ahead.
            if (adminUserList.Count() == 1 && adminUserList[0].UserName == user.UserName)
                throw new Exception("Unable to delete last user with role \"{0}\".".FormatWith(ApplicationUserRoleEnum.Admin));

            // This is a soft delete. The lookups that filter on IsDeleted stop finding the user,
            // but FindUserById still returns it.
            if (!user.MarkAsDeleted())
                throw new Exception("Unable to delete \"{0}\" user: \"Save\" method returns \"false\".".FormatWith(userId));
        }
        
        /// <summary>
        /// Validates user login and password.
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <param name="password">User password.</param>
        /// <returns><c>true</c> if user password is valid, otherwise <c>false</c>.</returns>
        public bool ValidateUser(string userName, string password)
        {
            // This overload opens and disposes its own context, so any lockout change it saves
            // commits independently of any caller's context.
            using (var context = new DataContext())
            {
                var user = FindUserByLogin(userName, context);
                return ValidateUser(user, password, context);
            }
        }

        /// <summary>
        /// Returns names for user logins specified in <c>userNames</c>.
        /// </summary>
        /// <param name="userNames">List of user logins.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>
        /// Dictionary with keys - user logins, and values - user name or login if user is not found.
        /// </returns>
        public IDictionary<string, string> GetUserNames(IList<string> userNames, DataContext context)
        {
            if (userNames == null)
                throw new ArgumentNullException("userNames");

            var result = new Dictionary<string, string>();

            foreach (string key in userNames)
            {
                // Duplicate keys are looked up only once. A key that matches no user maps to
                // itself.
                if (result.ContainsKey(key))
                    continue;

                var user = FindUser(key, context);
                result.Add(key, user != null ? user.GetFullName() : key);
            }

            return result;
        }

        /// <summary>
        /// Returns names for all users in <c>role</c>.
        /// </summary>
        /// <param name="role">User role.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns>
        /// Names of users in the role.
        /// </returns>
        public string[] GetUserNames(ApplicationUserRoleEnum role, DataContext context)
        {
            return GetUsersInRole(role.ToString(), context)
                .Select(n => n.UserName)
                .ToArray();
        }

        /// <summary>
        /// Sends password reset email for client user (i.e. user not in any roles).
        /// </summary>
        /// <param name="context">Persistence context.</param>
        /// <param name="userName">User login.</param>
        /// <param name="userFullName">User full name.</param>
        /// <param name="baseUrl">Absolute URI to extend in <see cref="GuidContract"/>.</param>
        /// <param name="expireDate">Expire date UTC.</param>
        /// <returns><see cref="Email"/> instance if emai has been generated; otherwise <c>null</c>.</returns>
        public Email SendEmailForClientPasswordReset(DataContext context, string userName, string userFullName, string baseUrl, Guid? emailTemplateId, DateTime expireDate)
        {
            bool isContextCreated = false;

            // A context created here is disposed in the finally block. A context passed in by the
            // caller is left open.
            if (context == null)
            {
                context = new DataContext();
                isContextCreated = true;
            }

            try
            {
                var param = new List<BackendParameter>
                {
                    new BackendParameter("UserName", userName, BackendParameterCompareEnum.EQ)
                };
                // This lookup ignores IsDeleted, so a deleted user can still be sent a reset link.
                // ChangePasswordByClientPasswordResetEmail uses FindUserByLogin, which skips
                // deleted users, so that link will then be rejected.
                var user = ObjectFabric.SearchObjects<ApplicationUser>(param, context).FirstOrDefault();

                if (user == null)
                    throw new Exception("The supplied user name is not found.");

                var preferredCulture = user.PreferredCulture.ToString();
                
                MagicUrl magicUrl = new MagicUrl(MagicUrlTypeEnum.PasswordReset, baseUrl, new Dictionary<string, string>()
                {
                    { "UserName", userName },
                    { "Culture", preferredCulture }
                })
                {
                    ExpireDate = expireDate
                };

                if (!magicUrl.Save(context))
                    throw new Exception("Unable to create magic guid to reset password.");

                Email email;
                if (emailTemplateId != null)
                {
                    var template = EmailTemplate.Get(context, emailTemplateId.Value, false);

                    // user email address
                    var email1 = user.Email;
                    if (string.IsNullOrEmpty(email1))
                    {
                        Log.ForContext<UserService>().Error("Cannot determine e-mail address for user {UserName}", userName);
                        throw new Exception("Cannot determine e-mail address for user " + userName + ".");
                    }

                    email = new Email { ToClient = false, To = email1, CC = template.CC, BCC = template.BCC, Priority = template.Priority, EmailType = EmailTypeEnum.ResetUserPassword, Creator = DiagnosticHelper.AppName };
                    // SelectPart may change preferredCulture through ref, and the CultureDomain
                    // below uses the changed value.
                    var templatePart = template.SelectPart(ref preferredCulture);
                    object[] vars = new object[] { magicUrl, user };
                    email.FromName = template.SendFromName.PrepareText(context, vars);
                    email.FromEmail = template.SendFromEmail.PrepareText(context, vars);

                    // The subject and body are rendered under the user's culture so that dates and
                    // numbers are formatted in that culture.
                    using (new CultureDomain(preferredCulture))
                    {
                        email.Subject = templatePart.Subject.PrepareText(context, vars);
                        email.HtmlBody = templatePart.Body.PrepareText(context, vars);
                        email.PlainBody = HtmlPartTemplate.GetPlain(context, email.HtmlBody);
                    }

                    // A failed save returns null without throwing. The magic link saved earlier is
                    // kept anyway.
                    if (!email.Save(context))
                        email = null;
                }
                else
                {
                    string name = user.FirstName.IsEmpty() ? user.UserName : user.FirstName;
                    // The greeting uses the first name and falls back to the login when the first
                    // name is empty.
                    email = ResetPasswordEmail.Send(context, user.Email, name, magicUrl.GetMagicUrlPath());
                }

                if (email != null)
                {
                    if (PrincipalDomain.Current?.UserName != null)
                        Log.ForContext(typeof(SettingBase)).Information("User's password change email has been generated for {UserName} ({EmailTo}) by {CreatorName} [{CreatorIp}]",
                            user.UserName, email.To, PrincipalDomain.Current.UserName, PrincipalDomain.Current.IPAddress);
                    else
                        Log.ForContext(typeof(SettingBase)).Information("User's password change email has been generated for {UserName} ({EmailTo})",
                            user.UserName, email.To);
                }

                return email;
            }
            catch (Exception e)
            {
                Log.ForContext<UserService>().Error(e, "SendEmailForClientPasswordReset");
                // The error is logged here and rethrown unchanged, so callers still see the
                // original exception.
                throw;
            }
            finally
            {
                if (isContextCreated)
                    context.Dispose();
            }
        }

        /// <summary>
        /// Changes password for user data from the specified magic GUID.
        /// </summary>
        /// <param name="context">Persistence context.</param>
        /// <param name="magicGuid">Magic GUID string.</param>
        /// <param name="newPassword">New user password.</param>
        /// <param name="loginUrl">Login URI.</param>
        /// <param name="error">Error text.</param>
        /// <param name="userName">User login.</param>
        /// <returns><c>true</c> if password is successfully changed, otherwise <c>false</c>.</returns>
        public bool ChangePasswordByClientPasswordResetEmail(DataContext context, string magicGuid, string newPassword, string loginUrl, out string error, out string userName)
        {
            userName = null;

            // Every failure below returns false with a message in error instead of throwing.
            // userName is set only once it has been read from the link data.
            MagicUrl magicUrl = MagicUrl.GetMagicUrlByGuid(context, magicGuid, true);
            if (magicUrl == null)
            {
                error = "Unknown key.";
                return false;
            }
            if (magicUrl.MagicUrlType != MagicUrlTypeEnum.PasswordReset)
            {
                error = "Invalid key.";
                return false;
            }
            // The expiry is compared with local time here, while other timestamps in this class
            // use UTC. Any code that writes ExpireDate must agree with this comparison. A null
            // expiry means the link never expires.
            if (magicUrl.ExpireDate != null && magicUrl.ExpireDate < DateTime.Now)
            {
                error = "Your link is expired. Go to <a href=\"{0}\">Login page</a> and try to restore password again, please.".FormatWith(loginUrl);
                return false;
            }

            var data = magicUrl.Data as Dictionary<string, string>;

            if (data == null || !data.ContainsKey("UserName"))
            {
                error = "Invalid key data.";
                return false;
            }

            userName = data["UserName"];

            var user = FindUserByLogin(userName, context);

            if (user == null)
            {
                error = "Unknown user name \"{0}\".".FormatWith(userName);
                return false;
            }

            // The new hash is saved before any unlock, so a failed unlock still leaves the new
            // password in place. In that case the link is kept and can be used again.
            user.PasswordHash = CryptString(newPassword);

            if (!user.Save(context, true))
            {
                error = "Saving of user is failed.";
                return false;
            }

            // UnlockUser loads its own copy of the user in a new DataContext, so the unlock does
            // not run inside the caller's context.
            if (user.IsLockedOut)
            {
                if (!UnlockUser(userName))
                {
                    error = "Cannot unlock user.";
                    return false;
                }
            }

            // The link is deleted only after every earlier step has succeeded, which makes it
            // single-use only on full success. The result of Delete is not checked.
            magicUrl.Delete(context);
            Log.ForContext<UserService>().Information("A new password has been set for the {UserName} user using the link from the email", userName);
            error = string.Empty;
            return true;
        }

        /// <summary>
        /// Unlocks user with the specified login.
        /// </summary>
        /// <param name="userName">User login.</param>
        /// <returns><c>true</c> if user is unlocked; <c>false</c> if username is unknown or user is not found in membership provider.</returns>
        /// <exception cref="Exception">If unlocking or saving of user fails.</exception>
        public bool UnlockUser(string userName)
        {
            using (var context = new DataContext())
            {
                ApplicationUser user = FindUserByLogin(userName, context);

                if (user == null)
                    return false;

                user.SetLock(false);

                // A save that succeeds while the account is still locked is reported as false.
                return user.Save(context, true) && !user.IsLockedOut;
            }
        }

        /// <inheritdoc />
        public async Task<IList<string>> GetUserEmailsAsync(string query, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ),
                new BackendParameter("IsApproved", true, BackendParameterCompareEnum.EQ),
                new BackendParameter("IsBackOfficeUser", true, BackendParameterCompareEnum.EQ),
            };
            // An empty or blank query adds no email filter, so every approved, active back-office
            // user is returned.
            if (query.SafeTrim().IsNotEmpty())
                searchParams.Add(new BackendParameter("email", "%" + query.Trim().ToLower() + "%", BackendParameterCompareEnum.Like));
            
            var users = await ObjectFabric.SearchObjectsAsync<ApplicationUser>(searchParams, context, false, ct).ConfigureAwait(false);

            return users
                .Select(n => n.Email)
                .OrderBy(n => n)
                .ToArray();
        }

        /// <inheritdoc />
        public async Task<IList<ApplicationUser>> FindUserByNameOrEmailAsync(string query, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ),
                new BackendParameter("IsApproved", true, BackendParameterCompareEnum.EQ),
                new BackendParameter("IsBackOfficeUser", true, BackendParameterCompareEnum.EQ),
            };
            if (query.SafeTrim().IsNotEmpty())
            {
                var queryParams = new List<BackendParameter>
                {
                    new BackendParameter("FirstName", "%" + query.Trim().ToLower() + "%", BackendParameterCompareEnum.Like), 
                    new BackendParameter("LastName", "%" + query.Trim().ToLower() + "%", BackendParameterCompareEnum.Like), 
                    new BackendParameter("Email", "%" + query.Trim().ToLower() + "%", BackendParameterCompareEnum.Like), 
                };
                
                // The three LIKE terms are joined with OR, and that group is combined with the
                // fixed filters above.
                searchParams.Add(new BackendParameter(null, queryParams, BackendParameterCompareEnum.CombineOR));
            }
            
            var users = await ObjectFabric.SearchObjectsAsync<ApplicationUser>(searchParams, context, false, ct).ConfigureAwait(false);

            return users
                .OrderBy(n => n.GetFullName())
                .ToArray();
        }

        // Utils

        /// <summary>
        /// Crypts string.
        /// </summary>
        /// <param name="s">String to crypt.</param>
        /// <returns>Crypted string.</returns>
        private string CryptString(string s)
        {
            // The bcrypt salt is generated on every call, so hashing the same password twice gives
            // different strings. Verify must be used to compare them.
            return BCrypt.Net.BCrypt.HashPassword(s, BCrypt.Net.SaltRevision.Revision2A);
        }

        /// <summary>
        /// Validates user and user's password.
        /// </summary>
        /// <param name="user">User to validate.</param>
        /// <param name="password">User password.</param>
        /// <param name="context">Persistence context.</param>
        /// <returns><c>true</c> if user and password are valid, otherwise <c>false</c>.</returns>
        private bool ValidateUser(ApplicationUser user, string password, DataContext context)
        {
            // A login that is not found and an account that is locked both return false, just like
            // a wrong password. A missing user never updates any failure count.
            if (user == null)
                return false;

            if (user.IsLockedOut)
                return false;

            // A successful login neither resets nor checks the failure count. The result of saving
            // the last-login time is ignored, so a failed save still counts as a valid login.
            if (CheckPassword(user, password))
            {
                user.LastLoginDateUtc = DateTime.UtcNow;
                user.Save(context, true);

                return true;
            }

            UpdateFailureCount(user, FailureTypeEnum.Password, context);

            return false;
        }

        /// <summary>
        /// Validates specified user's password.
        /// </summary>
        /// <param name="user">User to check.</param>
        /// <param name="password">User password.</param>
        /// <returns><c>true</c> if specified password is valid, otherwise <c>false</c>.</returns>
        private bool CheckPassword(ApplicationUser user, string password)
        {
            // The hash produced by CryptString is what Verify checks against, so the two must stay
            // compatible.
            return user != null && !string.IsNullOrEmpty(user.PasswordHash) && BCrypt.Net.BCrypt.Verify(password, user.PasswordHash);
        }

        /// <summary>
        /// Updates faulre count for specified user.
        /// </summary>
        /// <param name="user">User to update.</param>
        /// <param name="failureType">Failure type.</param>
        /// <param name="context">Persistence context.</param>
        private void UpdateFailureCount(ApplicationUser user, FailureTypeEnum failureType, DataContext context)
        {
            DateTime windowStart;

            var failureCount = 0;

            switch (failureType)
            {
                case FailureTypeEnum.Password:
                    failureCount = user.FailedPasswordAttemptCount;
                    windowStart = user.FailedPasswordAttemptWindowStartUtc;
                    break;

                case FailureTypeEnum.PasswordAnswer:
                    failureCount = user.FailedPasswordAnswerAttemptCount;
                    windowStart = user.FailedPasswordAnswerAttemptWindowStartUtc;
                    break;

                default:
                    throw new ArgumentException("Unknown failure type", "failureType");
            }

            // The window length is read as minutes. A window start of DateTime.MinValue on an
            // account that has never failed is harmless, because a zero count takes the reset path
            // anyway.
            var windowEnd = windowStart.AddMinutes(_passwordAttemptWindow);

            // A zero count or a window that has run out starts a fresh window at one failure, so
            // failures spaced further apart than the window never add up to a lockout. With a
            // 10-minute window, a failure 11 minutes after the window began resets the count to 1.
            if (failureCount == 0 || DateTime.UtcNow > windowEnd)
            {
                // First password failure or outside of PasswordAttemptWindow. 
                // Start a new password failure count from 1 and a new window starting now.

                switch (failureType)
                {
                    case FailureTypeEnum.Password:
                        user.FailedPasswordAttemptCount = 1;
                        user.FailedPasswordAttemptWindowStartUtc = DateTime.UtcNow;
                        break;

                    case FailureTypeEnum.PasswordAnswer:
                        user.FailedPasswordAnswerAttemptCount = 1;
                        user.FailedPasswordAnswerAttemptWindowStartUtc = DateTime.UtcNow;
                        break;

                    default:
                        throw new ArgumentException("Unknown failure type", "failureType");
                }

                if (!user.Save(context, true))
                    throw new ProviderException("Unable to update failure count and window start.");
            }
            else
            {
                // The post-increment compares the stored count before adding this failure, so
                // lockout happens on the attempt after the count reaches the limit. With a limit
                // of 5, stored counts 1 to 4 become 2 to 5, and the failure that finds 5 already
                // stored locks the account.
                if (failureCount++ >= _maxInvalidPasswordAttempts)
                {
                    // Password attempts have exceeded the failure threshold. Lock out.
                    user.SetLock(true);

                    if (!user.Save(context, true))
                        throw new ProviderException("Unable to lock out user.");
                }
                else
                {
                    // Password attempts have not exceeded the failure threshold.
                    // Update failure count and time of last failure.

                    switch (failureType)
                    {
                        case FailureTypeEnum.Password:
                            user.FailedPasswordAttemptCount = failureCount;
                            break;

                        case FailureTypeEnum.PasswordAnswer:
                            user.FailedPasswordAnswerAttemptCount = failureCount;
                            break;

                        default:
                            throw new ArgumentException("Unknown failure type", "failureType");
                    }

                    if (!user.Save(context, true))
                        throw new ProviderException("Unable to update failure count.");

                }
            }
        }

        // Fields.
        private readonly UserManager<ApplicationUser> _userManager;

        private readonly int _passwordAttemptWindow;
        private readonly int _maxInvalidPasswordAttempts;

        // Membership provider names
        private const string BookingClientRegistrationProvider = "Booking client registration";
        private const string AdminRegistrationProvider = "Admin registration";

        // Definitions

        private enum FailureTypeEnum
        {
            Password,
            PasswordAnswer
        }
    }
}
