/*
 * Carries a user's editable account data between the administration screens and
 * AdministrationService, and validates it through IValidatableObject. A DTO is either built empty
 * for a new user or copied from an ApplicationUser, and AdministrationService fills Roles
 * afterwards. Validate resolves IUserService from a fresh service scope and checks that the login
 * and e-mail are unique and that the e-mail is well formed. For a new user (empty Id) it then
 * requires matching passwords; for an edit it stops the signed-in user from dropping their own
 * UserAccountManager role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using BrivoLio.Settings;
using EVDEFEN.Web.Services.User;


namespace EVDEFEN.Web.Services.Administration.Data
{
    public class UserDto: IValidatableObject
    {
        public UserDto() {
            // Roles starts as an empty list, so callers can test or add roles without a null
            // check.
            this.Roles = new List<string>();
        }

        public UserDto(ApplicationUser user) : this() {
            this.Id = user.Id;
            this.Login = user.UserName;
            this.FirstName = user.FirstName;
            this.LastName = user.LastName;
            this.Email = user.Email;
            // When the user has no preferred culture, the current UI language-country code is
            // used.
            this.CultureId = user.PreferredCultureId ?? CultureDomain.CurrentUiLangCountryCode;
            this.IsBackofficeUser = user.IsBackofficeUser;
            // LastLoginDate is copied only when IsDefined holds for the stored value; otherwise it
            // stays null.
            if (user.LastLoginDateUtc.IsDefined()) {
                this.LastLoginDate = user.LastLoginDateUtc;
            }
        }

        public string Id { get; set; }

        [Required]
        public string Login { get; set; }

        [Required]
        public string FirstName { get; set; }

        public string LastName { get; set; }

        [Required]
        public string Email { get; set; }

        public List<string> Roles { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }

        public string CultureId { get; set; }

        public bool IsBackofficeUser { get; set; }

        public DateTime? LastLoginDate { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // no required context parameter there => no dependency injection
            using var dataContext = new DataContext();
            // Validate is an iterator, so this scope and the data context are created on first
            // enumeration and disposed only when enumeration ends.
            using var serviceScope = ServiceActivator.GetScope();
            var userService = serviceScope.ServiceProvider.GetService<IUserService>();
            // An empty Id marks a user that does not exist yet; it selects both the uniqueness
            // rule and which branch runs at the end.
            bool isNewUserFlow = this.Id.IsEmpty();

            //validate for unique login and email
            var user = userService.FindUserByLogin(this.Login, dataContext);
            // A match is a conflict unless this is an edit and the match is the edited user
            // itself; e.g. editing Id "5" while keeping its own login finds user "5" and yields
            // nothing.
            if (user != null && (isNewUserFlow || (user.Id != this.Id))) {
                yield return new ValidationResult("This username has already been used.", new[] { nameof(Login) });
            }
            user = userService.FindUserByEmail(this.Email, dataContext);
            if(user != null  && (isNewUserFlow || (user.Id != this.Id))) {
                yield return new ValidationResult("This e-mail has already been used.", new[] { nameof(Email) });
            }


            //validate email format
            if(!EmailChecker.IsValidEmail(Email)) {
                yield return new ValidationResult("Email is incorrect.", new[] { nameof(Email) });
            }

            //validate password for new user
            if (isNewUserFlow) {
                if (Password.IsEmpty()) {
                    yield return new ValidationResult("Required field.", new[] { nameof(Password) });
                }
                if (ConfirmPassword.IsEmpty()) {
                    yield return new ValidationResult("Required field.", new[] { nameof(ConfirmPassword) });
                }
                if (Password != ConfirmPassword) {
                    yield return new ValidationResult("Passwords don't match.", new[] { nameof(ConfirmPassword) });
                }
                // The length rule runs only on a non-empty password, so an empty one gets just the
                // "Required field." message.
                if (Password.IsNotEmpty() && Password.Length < GlobalSettings.MinRequiredPasswordLength) {
                    yield return new ValidationResult($"Password must contain at least {GlobalSettings.MinRequiredPasswordLength} characters.", new[] { nameof(Password) });
                }
            } else {
                //check if this user is current user.
                var currentUser = userService.GetUserByLogin(UserContext.Current.UserName, dataContext);
                // editedUserDto holds the roles currently stored for this user, already filtered
                // by AllowedRoles, and is compared with the submitted Roles below.
                var editedUserDto = Admin.Services.Administration.AdministrationService.GetUserDto(this.Id);
                //if edit self account.
                if (currentUser.Id == this.Id && editedUserDto.Roles.Contains(nameof(ApplicationUserRoleEnum.UserAccountManager))) {
                    //and the user has role UserAccountManager.
                    if (!this.Roles.Contains(nameof(ApplicationUserRoleEnum.UserAccountManager))) {
                        //can't remove UserAccountManager role.
                        yield return new ValidationResult($"Unable to remove own \"{nameof(ApplicationUserRoleEnum.UserAccountManager)}\" role.", new[] { nameof(Roles) });
                    }
                }
            }
        }
    }
}
