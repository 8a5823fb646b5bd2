/*
 * Numbers the roles from 1, so the enum's default value 0 matches no named role.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Users.Data
{
    public enum UserRoleType
    {
        View = 1,
        Manage = 2,
        GDSAccess = 3
    }
}
