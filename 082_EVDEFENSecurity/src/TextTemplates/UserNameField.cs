/*
 * Template value for the ApplicationUser found in the data: the user object itself when Object
 * output is asked for, otherwise its full name.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Security.Extensions;

namespace EVDEFEN.Security.TextTemplates
{
    public class UserNameField : SpotVariable
    {
        public UserNameField() : base("System", "Username", "Username of the user resetting the password", true, "3.1") { }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outputType)
        {
            ApplicationUser user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;

            if (outputType == OutputTypeEnum.Object)
            {
                return user;
            }
            else
            {
                // No user in the data gives null here, not the empty string that GetFullName would
                // give for a null user.
                return user?.GetFullName();
            }
        }
    }
}
