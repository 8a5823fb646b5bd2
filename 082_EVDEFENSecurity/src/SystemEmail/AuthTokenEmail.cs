/*
 * Sends two support system emails to a user: a magic sign-in link and a PIN code. Both run under
 * the user's preferred culture and fill bracketed template placeholders. Both pick the destination
 * from debug mode before calling the base Send. Outside debug mode mail goes to the given address.
 * In debug mode it goes to the debug addresses, or to the system address when there are none, and
 * the subject names the intended recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Security.TextTemplates;

namespace EVDEFEN.Security.SystemEmail
{
    public class AuthTokenEmail : EVDEFEN.Mail.System.SystemEmail
    {
        /// <summary>
        /// Each instance logs through a Serilog logger tagged with this class as its source
        /// context.
        /// </summary>
        public AuthTokenEmail() : base(Serilog.Log.ForContext<AuthTokenEmail>()) { }

        public static Email SendMagicUrl(DataContext context, string link, ApplicationUser user, string creator, string email)
        {
            // The culture domain is disposed at the end of the block, so sending happens under the
            // user's culture.
            using (new CultureDomain(user.PreferredCulture))
            {
                var subject = "User " + user.FirstName + " " + user.LastName + " registration";

                var email1 = new AuthTokenEmail();
                var propertyDictionary = new Dictionary<string, string>();
                // Keys are placeholder tokens for the template; a null user email becomes an empty
                // string so the placeholder is still filled.
                propertyDictionary.Add("[Link]", link);
                propertyDictionary.Add("[UserName]", user.FirstName + " " + user.LastName);
                propertyDictionary.Add("[UserEmail]", user.Email ?? "");

                // Example: in debug mode with addresses a and b the destination becomes "a;b";
                // with no debug addresses it stays SystemEmailAddressTo.
                string destinationEmail = EmailSettings.SystemEmailAddressTo;
                if (SupportSettings.IsDebugMode == false)
                {
                    destinationEmail = email;
                }
                else
                {
                    subject = "Debug mode enabled. Message for " + email + " with subject: " + subject;
                    if (SupportSettings.DebugModeAddresses.Any())
                        destinationEmail = String.Join(";", SupportSettings.DebugModeAddresses);
                }

                // The debug addresses are also passed in the next argument, but only in debug mode.
                return email1.Send(context, subject, propertyDictionary, creator, destinationEmail, "",
                    SupportSettings.IsDebugMode ? String.Join(";", SupportSettings.DebugModeAddresses) : "", 30, nameof(AuthTokenEmail), null,
                    EmailTypeEnum.Support);
            }
        }

        /// <summary>
        /// Same flow as SendMagicUrl, but it fills [PinCode] instead of [Link] and passes
        /// "PinCodeEmail" where that method passes nameof(AuthTokenEmail).
        /// </summary>
        public static Email SendPinCode(DataContext context, string pincode, ApplicationUser user, string creator, string email)
        {
            using (new CultureDomain(user.PreferredCulture))
            {
                var subject = "User " + user.FirstName + " " + user.LastName + " registration";

                var email1 = new AuthTokenEmail();
                var propertyDictionary = new Dictionary<string, string>();
                propertyDictionary.Add("[PinCode]", pincode);
                propertyDictionary.Add("[UserName]", user.FirstName + " " + user.LastName);
                propertyDictionary.Add("[UserEmail]", user.Email ?? "");

                string destinationEmail = EmailSettings.SystemEmailAddressTo;
                if (SupportSettings.IsDebugMode == false)
                {
                    destinationEmail = email;
                }
                else
                {
                    subject = "Debug mode enabled. Message for " + email + " with subject: " + subject;
                    if (SupportSettings.DebugModeAddresses.Any())
                        destinationEmail = String.Join(";", SupportSettings.DebugModeAddresses);
                }

                return email1.Send(context, subject, propertyDictionary, creator, destinationEmail, "",
                    SupportSettings.IsDebugMode ? String.Join(";", SupportSettings.DebugModeAddresses) : "", 30, "PinCodeEmail", null,
                    EmailTypeEnum.Support);
            }
        }
    }
}
