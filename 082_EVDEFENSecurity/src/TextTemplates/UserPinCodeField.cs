/*
 * Template value giving the user's active PIN code OpenedValue while DateTime.UtcNow is before its
 * Expire. It gives null when there is no user, no active code, or the code has expired; a code
 * expiring exactly now already counts as expired.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Security.TextTemplates
{
    public class UserPinCodeField : SpotVariable
    {
        public UserPinCodeField() : base("Security", "SecurityPinCode", "Security Pin-code", true, "1.00") { }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            ApplicationUser user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;

            if (user != null && user.ActivePinCode != null && DateTime.UtcNow < user.ActivePinCode.Expire)
            {
                return user.ActivePinCode.OpenedValue;
            }
            else
            {
                return null;
            }
        }
    }
}
