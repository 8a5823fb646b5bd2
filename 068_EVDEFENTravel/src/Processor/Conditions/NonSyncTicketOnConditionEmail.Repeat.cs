/*
 * Sends a high-importance system email when a ticket for a PNR cannot be received from the GDS.
 * The static Send builds the subject and the placeholder values. It collects recipients from the
 * system-wide email settings and, unless told not to, adds the error addresses of the work item's
 * enabled scheme. It then hands everything to the SystemEmail base Send.
 */
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class NonSyncTicketOnConditionEmail : SystemEmail
    {
        /// <summary>
        /// Private, so instances are created only inside the static Send.
        /// </summary>
        private NonSyncTicketOnConditionEmail() : base(Serilog.Log.ForContext<NonSyncTicketOnConditionEmail>())
        {
        }

        public static Email Send(DataContext dataContext, WorkItem workItem, string source, string pnr, string message, bool sendToSystemWideRecipientsOnly = false, int safeIntervalMinutes = 120)
        {
            var subject = "System cannot receive ticket from GDS for PNR " + pnr;

            var sender = new NonSyncTicketOnConditionEmail();
            // The bracketed keys pair each placeholder token with the value passed to the base
            // Send.
            var traits = new Dictionary<string, string>
            {
                {"[Source]", source},
                {"[Message]", message },
                {"[PNR]", pnr },
                {"[Subject]", subject },
            };

            Scheme scheme = null;
            // Scheme recipients exist only when the work item is a scheme instance. Otherwise, or
            // when GetEnabled returns null, scheme stays null and the null-conditional checks
            // below skip it.
            if (workItem is SchemeInstance si)
            {
                scheme = Scheme.GetEnabled(si.SchemeId, dataContext);
            }

            var toEmailsSource = EmailSettings.WFTerminationEmailAddressTo.SplitToList(StringExtender.AllSplitters);
            var ccEmailsSource = EmailSettings.WFTerminationEmailAddressCc.SplitToList(StringExtender.AllSplitters);
            var bccEmailsSource = EmailSettings.WFTerminationEmailAddressBcc.SplitToList(StringExtender.AllSplitters);

            if (!sendToSystemWideRecipientsOnly)
            {
                if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailTo)) toEmailsSource.AddRange(scheme.ErrorsEmailTo.SplitToArray(StringExtender.AllSplitters));
                if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailCC)) ccEmailsSource.AddRange(scheme.ErrorsEmailCC.SplitToArray(StringExtender.AllSplitters));
                if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailBCC)) bccEmailsSource.AddRange(scheme.ErrorsEmailBCC.SplitToArray(StringExtender.AllSplitters));
            }

            // Duplicates across the system and scheme lists are removed before joining with
            // semicolons; for example, settings a, b plus scheme b give "a;b". An empty To list
            // falls back to SystemEmailAddressTo, while empty Cc and Bcc lists become null.
            var toEmails = toEmailsSource.Count > 0 ? string.Join(";", toEmailsSource.Distinct()) : EmailSettings.SystemEmailAddressTo;
            var ccEmails = ccEmailsSource.Count > 0 ? string.Join(";", ccEmailsSource.Distinct()) : null;
            var bccEmails = bccEmailsSource.Count > 0 ? string.Join(";", bccEmailsSource.Distinct()) : null;

            return sender.Send(dataContext, subject, traits, "System", toEmails, ccEmails, bccEmails, safeIntervalMinutes,
                importance: MessageImportance.High);
        }
    }
}
