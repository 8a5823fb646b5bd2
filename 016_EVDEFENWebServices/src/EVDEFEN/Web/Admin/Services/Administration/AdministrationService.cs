/*
 * Static entry points that the administration layer uses to list, load, create, update and delete
 * users, manage their passwords and roles, and fill role and culture choices. Most methods open
 * their own DataContext and a service scope from ServiceActivator, then resolve IUserService,
 * ISecurityService or TGUserManager from it, so calls share no state beyond those services. Users
 * are loaded through the private GetUserById, which throws instead of returning null. Role edits
 * go through UpdateUserRoles, which applies the set difference to the ApplicationUser before the
 * caller saves it with IUserService.UpdateUser.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using BrivoLio.Settings;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Services.Administration
{
    public static class AdministrationService
    {
        public static string[] GetAllRoles() {
            using var serviceScope = ServiceActivator.GetScope();
            var securityService = serviceScope.ServiceProvider.GetService<ISecurityService>();
            return securityService.GetAllRoles();
        }

        public static string[] GetAllowedRoles() {
            var roles = GetAllRoles();
            return AllowedRoles(roles);
        }

        public static string[] AllowedRoles(string[] roles) {
            // Each GdsEnum value other than None that is missing from PossibleGdsTypes removes the
            // matching "<value>Manager" role; e.g. a value X absent from the list removes
            // "XManager". Each filter builds a new array, leaving the input untouched.
            var list = GdsBackendBase.PossibleGdsTypes;
            foreach (GdsEnum gds in Enum.GetValues(typeof(GdsEnum)).OfType<GdsEnum>()) {
                if (gds == GdsEnum.None)
                    continue;
                if (Array.IndexOf(list, gds) == -1) {
                    string userRight = "{0}Manager".FormatWith(gds);
                    roles = roles.Where(n => n != userRight).ToArray();
                }
            }
            // BackofficeManager is offered only when the back office is configured.
            if (!BackofficeHelper.IsConfigured()) {
                roles = roles.Where(n => n != nameof(ApplicationUserRoleEnum.BackofficeManager)).ToArray();
            }
            return roles;
        }

        public static IList<SelectListItem> GetAllCultures() {
           var cultures = new List<SelectListItem>();
            var separators = new[] { "," ,";" , " "};
            // A null setting gives an empty list; "en-US; fr-FR" splits into "en-US" and "fr-FR"
            // because the empty entry between ";" and " " is dropped, and names IsSupportedCulture
            // rejects are skipped.
            var supportedCultures =  (GlobalSettings.SupportedCultures ?? string.Empty).Split(separators, StringSplitOptions.RemoveEmptyEntries)
                .Where(SupportedCulture.IsSupportedCulture).ToList();

            foreach (var name in supportedCultures) {
                // A name that CultureInfo cannot build is logged as a warning and left out, so one
                // bad entry does not fail the whole list.
                try {
                    CultureInfo ci = new CultureInfo(name);
                    cultures.Add(new SelectListItem {
                        Text = ci.DisplayName,
                        Value = name,
                        Selected = (name == GlobalSettings.DefaultPreferredCultureId)
                    });
                } catch (Exception) {
                    Serilog.Log.ForContext(typeof(AdministrationService)).Warning("Incorrect culture Id {Culture}", name);
                }
            }
            return cultures;
        }

        public static IList<UserDto> GetUserDtoList(UserTypeEnum userType, string searchQuery, string sortField, bool isDescending, int page, int pageSize, out int totalItems) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            IList<ApplicationUser> users = service.GetAllUsers(dataContext);

            // Staff keeps back-office users and Client keeps the rest; any other UserTypeEnum
            // value keeps every user.
            switch (userType) {
                case UserTypeEnum.Staff:
                users = users.Where(n => n.IsBackofficeUser).ToList();
                break;
                case UserTypeEnum.Client:
                users = users.Where(n => !n.IsBackofficeUser).ToList();
                break;
            }
            // totalItems counts users after the type filter but before paging, giving the pager
            // its overall total.
            totalItems = users.Count;
            // The field match ignores case; "name" sorts by first then last name, and any
            // unrecognised field sorts by UserName.
            switch (sortField.ToLower()) {
                case "name":
                users = isDescending
                    ? users.OrderByDescending(n => n.FirstName).ThenByDescending(n => n.LastName).ToList()
                    : users.OrderBy(n => n.FirstName).ThenBy(n => n.LastName).ToList();
                break;
                case "email":
                users = isDescending ? users.OrderByDescending(n => n.Email).ToList() : users.OrderBy(n => n.Email).ToList();
                break;
                case "lastlogindate":
                users = isDescending ? users.OrderByDescending(n => n.LastLoginDate).ToList() : users.OrderBy(n => n.LastLoginDate).ToList();
                break;
                default:
                users = isDescending ? users.OrderByDescending(n => n.UserName).ToList() : users.OrderBy(n => n.UserName).ToList();
                break;
            }

            // page is 1-based: page 3 with pageSize 20 skips 40 users and returns users 41 to 60.
            var skip = (page - 1) * pageSize;
            var result = users.Skip(skip).Take(pageSize).Select(n => new UserDto(n)).ToList();

            //set roles
            foreach (var userDto in result) {
                // Roles are fetched only for users on the returned page, one call per user, and
                // are not passed through AllowedRoles.
                userDto.Roles = service.GetUserRoles(userDto.Login, dataContext).ToList();
            }
            return result;
        }

        public static UserDto GetUserDto(string userId) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            var user = GetUserById(userId);
            var userDto = new UserDto(user);
            var roles = service.GetUserRoles(userDto.Login, dataContext).ToArray();
            // Roles removed by AllowedRoles are left out of the DTO, and UserDto.Validate compares
            // submitted roles against this list.
            userDto.Roles = AllowedRoles(roles).ToList();
            return userDto;
        }

        public static UserDto GetUserDtoByLogin(string login) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            var user = service.GetUserByLogin(login, dataContext);
            var userDto = new UserDto(user);
            // Unlike GetUserDto, the role list here is not passed through AllowedRoles.
            userDto.Roles = service.GetUserRoles(userDto.Login, dataContext).ToList();
            return userDto;
        }

        public static ApplicationUser CreateUser(UserDto userDto) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();

            //double unique check.
            if (service.FindUserByLogin(userDto.Login, dataContext) != null) {
                // Uniqueness is checked again here, so a create that skips UserDto.Validate still
                // cannot duplicate a login or e-mail; conflicts throw instead of yielding
                // validation results.
                throw new Exception("Login \"{0}\" must be unique.".FormatWith(userDto.Login));
            }
            if (service.FindUserByEmail(userDto.Email, dataContext) != null) {
                throw new Exception("Email \"{0}\" must be unique.".FormatWith(userDto.Email));
            }

            var user = service.CreateBackofficeUser(userDto.Login,
                userDto.Email,
                userDto.FirstName,
                userDto.LastName,
                userDto.CultureId,
                dataContext);
            user.IsBackofficeUser = true;
            service.UpdateUser(user, dataContext);
            // The password is set after the user is saved, through a separate DataContext and
            // TGUserManager; a password a validator rejects throws from here.
            ChangePassword(user, userDto.Password, out _);

            if (userDto.Roles != null && userDto.Roles.Any()) {
                // UpdateUserRoles changes only the in-memory user, so the following UpdateUser
                // call is what saves the roles.
                UpdateUserRoles(user, userDto.Roles, out _, out _);
                //update roles
                service.UpdateUser(user, dataContext);
            }
            return user;
        }

        public static void UpdateUser(UserDto userDto, bool updateRoles, out string[] addedRoles, out string[] removedRoles) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();

            var user = service.FindUserByEmail(userDto.Email, dataContext);
            // An unchanged e-mail passes, because a match conflicts only when it belongs to
            // another Id; the login is never changed by this method.
            if (user != null && (user.Id != userDto.Id)) {
                throw new Exception("Email \"{0}\" must be unique.".FormatWith(userDto.Email));
            }

            user = GetUserById(userDto.Id);
            user.FirstName = userDto.FirstName;
            user.LastName = userDto.LastName;
            user.Email = userDto.Email;
            user.PreferredCultureId = userDto.CultureId;

            // Both outputs stay null when updateRoles is false, and UpdateUserRoles sets each one
            // to null when that side has no changes.
            addedRoles = null;
            removedRoles = null;

            if (updateRoles) {
                UpdateUserRoles(user, userDto.Roles, out addedRoles, out removedRoles);
            }
            service.UpdateUser(user, dataContext);
        }

        public static void DeleteUser(string userId, out string userName) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            var user = GetUserById(userId);
            userName = user.UserName;
            //we need to check if this user is last admin
            var allUsers = service.GetUsersInRole(nameof(ApplicationUserRoleEnum.UserAccountManager), dataContext).ToArray();
            // Deletion is refused only when exactly one user holds UserAccountManager and it is
            // this user, matched by UserName; with none or several holders it proceeds.
            if (allUsers.Count() == 1 && allUsers[0].UserName == user.UserName) {
                throw new Exception("Unable to delete last user with role \"{0}\".".FormatWith(ApplicationUserRoleEnum.UserAccountManager));
            }
            service.DeleteUser(user.Id, dataContext);
        }

        public static bool ValidatePassword(string login, string password) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            return service.ValidateUser(login, password);
        }

        public static void ChangePassword(string userId, string newPassword, out string userName) {
            var user = GetUserById(userId);
            // The user is resolved first, so an unknown Id throws before any password work.
            ChangePassword(user, newPassword, out userName);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="userName">Name of the user.</param>
        public static void ChangePassword(ApplicationUser user, string newPassword, out string userName) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var userManager = serviceScope.ServiceProvider.GetService<TGUserManager>();
            userName = user.UserName;
            // The old password is removed first because AddPasswordAsync adds one only when the
            // user has none; the new password is validated before the old one is removed.
            foreach (var validator in userManager.PasswordValidators) {
                // Each registered validator runs synchronously through AsyncHelpers.RunSync; the
                // first failure throws with its error descriptions joined by spaces.
                var check = AsyncHelpers.RunSync(() => validator.ValidateAsync(userManager, user, newPassword));
                if (!check.Succeeded)
                    throw new Exception(string.Join(" ", check.Errors.Select(e => e.Description)));
            }
            AsyncHelpers.RunSync(() => userManager.RemovePasswordAsync(user));
            var addResult = AsyncHelpers.RunSync(() => userManager.AddPasswordAsync(user, newPassword));
            if (!addResult.Succeeded)
                throw new Exception(string.Join(" ", addResult.Errors.Select(e => e.Description)));
        }

        /// <summary>
        /// Requires the old password, which ChangePasswordAsync verifies before replacing it.
        /// </summary>
        public static void ChangePassword(string userId, string oldPassword, string newPassword, out string userName) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var userManager = serviceScope.ServiceProvider.GetService<TGUserManager>();
            var user = GetUserById(userId);
            userName = user.UserName;
            // A failed ChangePasswordAsync, such as a wrong old password, raises an error here.
            var changeResult = AsyncHelpers.RunSync(() => userManager.ChangePasswordAsync(user, oldPassword, newPassword));
            if (!changeResult.Succeeded)
                throw new Exception(string.Join(" ", changeResult.Errors.Select(e => e.Description)));
        }

        private static ApplicationUser GetUserById(string userId) {
            using var dataContext = new DataContext();
            using var serviceScope = ServiceActivator.GetScope();
            var service = serviceScope.ServiceProvider.GetService<IUserService>();
            var user = service.GetUserById(userId, dataContext);
            // Throwing here lets every caller use the result without a null check.
            if (user == null)
                throw new Exception("Unable to get user with Id \"{0}\".".FormatWith(userId));
            return user;
        }

        private static void UpdateUserRoles(ApplicationUser user, IList<string> newRoles, out string[] added, out string[] removed) {
            // Administrator membership is read before any change; if the user had it and the
            // signed-in user name is not "admin" in any case, Administrator is added back at the
            // end even when newRoles omits it.
            bool currentUserAdmin = user.HasRole(ApplicationUserRoleEnum.Administrator);
            string[] userRoles = user.GetRoles();
            // With stored roles {A, B} and newRoles {B, C}, rolesForAdd is {C} and rolesForDelete
            // is {A}; roles in both lists are untouched.
            var rolesForDelete = userRoles.Except(newRoles).ToArray();
            var rolesForAdd = newRoles.Except(userRoles).ToArray();

            added = null;
            removed = null;

            if (rolesForAdd.Any()) {
                user.AddRoles(rolesForAdd);
                added = rolesForAdd;
            }
            if (rolesForDelete.Any()) {
                user.RemoveRoles(rolesForDelete);
                removed = rolesForDelete;
            }
            //restore admin role
            if (!UserContext.Current.UserName.EqualsIgnoreCase("admin") && currentUserAdmin)
                user.AddRoles(new[] { ApplicationUserRoleEnum.Administrator });
        }
    }
}
