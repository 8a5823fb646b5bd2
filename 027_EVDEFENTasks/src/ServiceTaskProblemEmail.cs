/*
 * Sends a "Service Task" problem email to the configured system To, Cc and Bcc addresses. One
 * overload takes an exception and the other a plain message. Both switch to the back-office
 * culture for the whole call, then fill a placeholder dictionary keyed by bare names (TaskName,
 * Context, Message) before sending.
 */
#nullable enable

using System;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Tasks
{
    internal class ServiceTaskProblemEmail : SystemEmail
    {
        private ServiceTaskProblemEmail()
            : base(Serilog.Log.ForContext<ServiceTaskProblemEmail>())
        {
        }

        #region Email

        public static Email Send(DataContext context, string serviceTaskName, Exception err)
        {
            // This is a using declaration, so the culture scope lasts until the method returns and
            // covers both building the dictionary and sending.
            using var _ = new CultureDomain(Settings.GlobalSettings.BackofficeCulture);

            ServiceTaskProblemEmail sm = new ServiceTaskProblemEmail();
            Dictionary<string, string> intakeDictionary = new Dictionary<string, string>
            {
                ["TaskName"] = serviceTaskName,
                ["Context"] = context.ContextId.ToString(),
                ["Message"] = err.Message,
                ["StackTrace"] = err.StackTrace
            };

            string title = "Service Task " + serviceTaskName + " execution problem";

            return sm.Send(context, title, intakeDictionary,
                "Service Task",
                EmailSettings.SystemEmailAddressTo, EmailSettings.SystemEmailAddressCc,
                EmailSettings.SystemEmailAddressBcc,
                0, "ServiceTaskProblemEmail", null, EmailTypeEnum.System);
        }

        /// <summary>
        /// This message-only overload leaves out the StackTrace key entirely, so a template that
        /// relies on it gets no value for it.
        /// </summary>
        public static Email Send(DataContext context, string serviceTaskName, string message)
        {
            using var _ = new CultureDomain(Settings.GlobalSettings.BackofficeCulture);

            ServiceTaskProblemEmail sm = new ServiceTaskProblemEmail();
            Dictionary<string, string> intakeDictionary = new Dictionary<string, string>
            {
                ["TaskName"] = serviceTaskName,
                ["Context"] = context.ContextId.ToString(),
                ["Message"] = message
            };

            string title = "Service Task " + serviceTaskName + " execution problem";

            return sm.Send(context, title, intakeDictionary,
                "Service Task",
                EmailSettings.SystemEmailAddressTo, EmailSettings.SystemEmailAddressCc,
                EmailSettings.SystemEmailAddressBcc,
                0, "ServiceTaskProblemEmail", null, EmailTypeEnum.System);
        }
        #endregion
    }
}
