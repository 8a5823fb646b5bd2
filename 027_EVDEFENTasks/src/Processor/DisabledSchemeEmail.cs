/*
 * Builds and sends the disabled-scheme warning mail in the back-office culture. Send fills the
 * template variables and looks up the user who disabled the scheme by username. It then picks the
 * recipients and the template by email type: First goes to that user with the one-hour template,
 * and Second goes to every non-deleted user holding the scheme-editor role with the three-hour
 * template. If the disabling user is not found, for either type, an error is logged and null is
 * returned without sending.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;

namespace EVDEFEN.Tasks.Processor
{
    public class DisabledSchemeEmail : SystemEmail
    {
        private DisabledSchemeEmail() : base(Log.ForContext<DisabledSchemeEmail>())
        {
        }

        public static Email Send(DataContext dataContext, Scheme scheme, DisabledSchemeTypeOfEmailEnum emailType, int activeCount)
        {
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                DisabledSchemeEmail mail = new DisabledSchemeEmail();

                // Counts up to 12 are written as lowercase words from _intWords and larger ones as
                // digits, so 3 gives "three" and 15 gives "15". CheckDisabledSchemeAction calls
                // this only with a count above zero.
                var variables = new Dictionary<string, string>
                {
                    { "[SchemeName]", scheme.Name },
                    { "[Count]",  activeCount <= 12 ? _intWords[activeCount].ToLower() : activeCount.ToString() },
                    { "[DisabledBy]", scheme.DisabledBy },
                    { "[DisableDateTime]", scheme.Disabled.HasValue ? scheme.Disabled.Value.ToBackOfficeTime().ToSmartString() : "" }
                };

                var subject = "Scheme \"" + scheme.Name + "\" has been inactive for more than one hour";

                var disabler = ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>
                {
                    new BackendParameter("username", scheme.DisabledByUserName)
                }, dataContext, false).FirstOrDefault();

                // This lookup gates both email types, even though Second does not mail this user.
                if (disabler == null) // if disabler user removed... and not found 
                {
                    mail.WriteError($"DisabledSchemeEmail. Not found ApplicationUser with username={scheme.DisabledByUserName}. DisabledBy={scheme.DisabledBy}");
                    return null;
                }

                var to = disabler.Email;
                var templateNamed = "DisabledSchemeOneHourEmail";

                switch (emailType)
                {
                    case DisabledSchemeTypeOfEmailEnum.First:
                        break;
                    case DisabledSchemeTypeOfEmailEnum.Second:

                        // Recipients become a comma-separated list of manager emails. With no
                        // managers the list is an empty string.
                        to = string.Join(",", GetSchemeManagers(dataContext).Select(x => x.Email));
                        templateNamed = "DisabledSchemeThreeHoursEmail";
                        subject = "Scheme \"" + scheme.Name + "\" has been inactive for more than three hours";
                        break;
                    default:
                        break;
                }

                
                return mail.Send(dataContext, subject, variables, "Disabled scheme checker task",
                    to, "", "" ,
                    safe_interval: 30, templateName: templateNamed, attachments: null, emailType: EmailTypeEnum.System);
            }
        }


        private void WriteError(string message)
        {
            // Logged only; no mail is queued for the missing user.
            Log.ForContext<DisabledSchemeEmail>().Error(message);
        }

        static List<ApplicationUser> GetSchemeManagers(DataContext context)
        {
            // The role is matched with a bit comparison, so a user whose role value holds the
            // SchemeEditor bit among others also matches.
            List<BackendParameter> parameters = new List<BackendParameter>
            {
                new BackendParameter("ApplicationUserRole", (int)ApplicationUserRoleEnum.SchemeEditor,
                    BackendParameterCompareEnum.BitExists),
                new BackendParameter("IsDeleted", false)
            };

            return ObjectFabric.SearchObjects(typeof(ApplicationUser), parameters, context, false).OfType<ApplicationUser>().ToList();
        }

        /// <summary>
        /// The index equals the number it names, and index 0 is empty.
        /// </summary>
        private static readonly string[] _intWords =
        {
            "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve"
        };
    }
}
