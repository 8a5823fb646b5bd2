/*
 * Builds the status summary for a user. A null user gets a localized placeholder name, and a known
 * user gets their own user name. Both paths set the Basic product level and an empty level
 * description, so nothing about the user changes those two fields.
 */
using BrivoLio;
using EVDEFEN.Security;
using BelbeRix;
using EVDEFEN.Travel;

namespace EVDEFEN.Midoffice.Helpers
{
    public static class UserStatusHelper

	{

        public static UserStatusInfo GetUserStatusInfo(DataContext context, ApplicationUser user)

		{

            if (user is null)

                return new UserStatusInfo()
                {
                    UserName = "Not Registered".Localize(),
                    ProductLevel = UserProductLevelEnum.Basic,
                    ProductLevelDescription = ""
                };

            else

                return new UserStatusInfo()
                {
                    UserName = user.UserName,
                    ProductLevel = UserProductLevelEnum.Basic,
                    ProductLevelDescription = ""
                };
        }

    }
}
