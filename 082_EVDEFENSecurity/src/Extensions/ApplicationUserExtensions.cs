/*
 * Extension methods over ApplicationUser's ApplicationUserRole flags value. They read the flags as
 * role names, test a role, and add or remove roles given as enums or as strings. The string
 * overloads parse each name to the enum first and then share the same bit operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Security.Extensions
{
    public static class ApplicationUserExtensions
    {
        public static string GetFullName(this ApplicationUser user)
        {
            // Null gives an empty string, and Trim drops the joining space when a part is empty,
            // so first "Ann" with an empty last name gives "Ann".
            return user == null ? string.Empty : (user.FirstName + " " + user.LastName).Trim();
        }

        public static string[] GetRoles(this ApplicationUser user)
        {
            if (user == null)
                return Array.Empty<string>();

            var roles = new List<string>();
            // A member is listed when any of its bits overlap the user's value, so a zero-valued
            // member is never listed, while a composite member is listed even if only one of its
            // bits is set.
            foreach (ApplicationUserRoleEnum value in Enum.GetValues(typeof(ApplicationUserRoleEnum)))
            {
                if ((user.ApplicationUserRole & value) != 0)
                    roles.Add(value.ToString());
            }
            return roles.ToArray();
        }

        public static bool HasRole(this ApplicationUser user, ApplicationUserRoleEnum role)
        {
            if (user == null)
                return false;

            // True when any bit of role is set, so for a combined role one matching part is
            // enough; a zero role always gives false.
            return (user.ApplicationUserRole & role) != 0;
        }

        public static void AddRoles(this ApplicationUser user, IEnumerable<ApplicationUserRoleEnum> roles)
        {
            foreach (var role in roles)
            {
                user.AddRole(role);
            }
        }

        public static void AddRoles(this ApplicationUser user, IEnumerable<string> roles)
        {
            foreach (var role in roles)
            {
                var roleEnum = role.Parse<ApplicationUserRoleEnum>();
                user.AddRole(roleEnum);
            }
        }

        public static void RemoveRoles(this ApplicationUser user, IEnumerable<ApplicationUserRoleEnum> roles)
        {
            foreach (var role in roles)
            {
                user.RemoveRole(role);
            }
        }

        public static void RemoveRoles(this ApplicationUser user, IEnumerable<string> roles)
        {
            foreach (var role in roles)
            {
                var roleEnum = role.Parse<ApplicationUserRoleEnum>();
                user.RemoveRole(roleEnum);
            }
        }


        /// <summary>
        /// OR sets the bits, so adding a role the user already has changes nothing.
        /// </summary>
        private static void AddRole(this ApplicationUser user, ApplicationUserRoleEnum role)
        {
            user.ApplicationUserRole |= role;
        }

        private static void RemoveRole(this ApplicationUser user, ApplicationUserRoleEnum role)
        {
            // AND with the complement clears the bits, so removing a role the user lacks changes
            // nothing.
            user.ApplicationUserRole &= ~role;
        }
    }
}
