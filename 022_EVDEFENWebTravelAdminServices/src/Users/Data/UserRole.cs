/*
 * A role entry with its type, name and whether it is allowed.
 */
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Users.Data
{
    public class UserRole
    {
        public ApplicationUserRoleEnum Role { get; set; }
        public UserRoleType Type { get; set; }
        public string Name { get; set; }
        public bool Allowed { get; set; }
    }
}
