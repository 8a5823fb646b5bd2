/*
 * Sends a system email that reports a backoffice database connection problem, filling the template
 * placeholders with the source, booking and message. Recipients come from the error addresses of
 * the work item's scheme, and the configured system address is used for To when none is given.
 */
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using Serilog;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Processor
{
    public class BackofficeAttentionEmail : SystemEmail
    {
        private BackofficeAttentionEmail() : base(Log.ForContext<BackofficeAttentionEmail>()) { }

        public static Email Send(DataContext dataContext, WorkItem workItem, string source, string booking, string message)
        {
            var subject = "Backoffice database connection problem!";

            var email = new BackofficeAttentionEmail();

            var replacements = new Dictionary<string, string>
            {
                { "[Source]", source },
                { "[Message]", message },
                { "[Booking]", booking ?? "" },
                { "[Subject]", subject },
            };

            Scheme scheme = null;
            if (workItem is SchemeInstance schemeInstance)
            {
                scheme = Scheme.GetEnabled(schemeInstance.SchemeId, dataContext);
            }
            // If the work item is not a SchemeInstance, or GetEnabled yields null, all three
            // addresses come out null.
            var emailTo = scheme?.ErrorsEmailTo;
            var emailCC = scheme?.ErrorsEmailCC;
            var emailBCC = scheme?.ErrorsEmailBCC;

            // Only To falls back to the system address; blank CC and BCC are passed on unchanged.
            if (string.IsNullOrWhiteSpace(emailTo))
            {
                emailTo = Settings.EmailSettings.SystemEmailAddressTo;
            }

            return email.Send(dataContext, subject, replacements, EmailSystem: "System", EmailTo: emailTo, EmailCC: emailCC, EmailBCC: emailBCC);
        }
    }
}
