/*
 * Gives display labels for user types, with Client shown in the plural as Clients; any value
 * without a case shows its enum name.
 */
namespace EVDEFEN.Web.Services.Data
{
    public static class UserTypeEnumHelper
    {
        public static string ToHumanString(this UserTypeEnum value)
        {
            switch (value)
            {
                case UserTypeEnum.All:
                    return "All";
                case UserTypeEnum.Staff:
                    return "Staff";
                case UserTypeEnum.Client:
                    return "Clients";
                default:
                    return value.ToString();
            }
        }
    }
}
