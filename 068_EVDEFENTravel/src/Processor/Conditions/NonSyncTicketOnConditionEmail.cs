/*
 * Sends a high-importance system email when a ticket for a PNR cannot be received from the GDS.
 * Send fills the template placeholders and gathers recipients from the system-wide termination
 * settings. Unless told otherwise, it also adds the error addresses of the enabled scheme behind
 * the work item. It then hands everything to the SystemEmail base Send with the
 * NonSyncTicketOnCondition email type.
 */
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using Serilog;
using BrivoLio;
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
        /// Private, so instances are created only inside Send.
        /// </summary>
        private NonSyncTicketOnConditionEmail()
            : base( Log.ForContext<NonSyncTicketOnConditionEmail>() )
        {
        }

        public static Email Send(
            DataContext dataContext,
            WorkItem workItem,
            string source,
            string pnr,
            string message,
            bool sendToSystemWideRecipientsOnly = false,
            int safeIntervalMinutes = 120
        )
        {
            var subject = "System cannot receive ticket from GDS for PNR " + pnr;
            var email = new NonSyncTicketOnConditionEmail();
            // Each key is a template placeholder; it is replaced with the source, message, PNR or
            // generated subject.
            var replacements = new Dictionary<string, string>
            {
                { "[Source]", source },
                { "[Message]", message },
                { "[PNR]", pnr },
                { "[Subject]", subject }
            };

            Scheme scheme = null;
            // Only scheme instances lead to a scheme. For any other work item scheme stays null,
            // and the scheme-address checks below add nothing.
            if( workItem is SchemeInstance instance )
                scheme = Scheme.GetEnabled( instance.SchemeId, dataContext );

            var to = StringExtender.SplitToList( BrivoLio.Settings.EmailSettings.WFTerminationEmailAddressTo, StringExtender.AllSplitters );
            var cc = StringExtender.SplitToList( BrivoLio.Settings.EmailSettings.WFTerminationEmailAddressCc, StringExtender.AllSplitters );
            var bcc = StringExtender.SplitToList( BrivoLio.Settings.EmailSettings.WFTerminationEmailAddressBcc, StringExtender.AllSplitters );

            // When the flag is set, only the system-wide termination addresses are used and the
            // scheme's error addresses are ignored.
            if( !sendToSystemWideRecipientsOnly )
            {
                if( !string.IsNullOrWhiteSpace( scheme?.ErrorsEmailTo ) )
                    to.AddRange( StringExtender.SplitToArray( scheme.ErrorsEmailTo, StringExtender.AllSplitters ) );

                if( !string.IsNullOrWhiteSpace( scheme?.ErrorsEmailCC ) )
                    cc.AddRange( StringExtender.SplitToArray( scheme.ErrorsEmailCC, StringExtender.AllSplitters ) );

                if( !string.IsNullOrWhiteSpace( scheme?.ErrorsEmailBCC ) )
                    bcc.AddRange( StringExtender.SplitToArray( scheme.ErrorsEmailBCC, StringExtender.AllSplitters ) );
            }

            // Duplicates are removed with default string equality before joining with ';';
            // settings "a;b" plus scheme "b" give "a;b". With no To address the system address is
            // used, while empty Cc and Bcc lists become null.
            var toAddresses = to.Count > 0 ? string.Join( ";", to.Distinct() ) : BrivoLio.Settings.EmailSettings.SystemEmailAddressTo;
            var ccAddresses = cc.Count > 0 ? string.Join( ";", cc.Distinct() ) : null;
            var bccAddresses = bcc.Count > 0 ? string.Join( ";", bcc.Distinct() ) : null;

            // safeIntervalMinutes defaults to 120 and is passed through unchanged, along with High
            // importance and the email type.
            return email.Send(
                dataContext,
                subject,
                replacements,
                "System",
                toAddresses,
                ccAddresses,
                bccAddresses,
                safeIntervalMinutes,
                null,
                MessageImportance.High,
                null,
                null,
                null,
                null,
                EmailTypeEnum.NonSyncTicketOnCondition
            );
        }
    }
}
