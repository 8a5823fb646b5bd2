/*
 * Sends a system notification that a carrier is blacklisted for a PCC. It fills a fixed set of
 * placeholders and falls back to configured addresses and sender details for any value left blank.
 * All the work happens in the static Send, which creates an instance only to call the inherited
 * SystemEmail send with the AirProtocolError email type.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.I18n;
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric
{
    public class BlacklistCarrierInPccEmail : SystemEmail
    {
        /// <summary>
        /// Private, so instances are created only by Send; the logger is tagged with this type.
        /// </summary>
        private BlacklistCarrierInPccEmail() : base(Log.ForContext<BlacklistCarrierInPccEmail>())
        {
        }

        public static Email Send(
            DataContext dataContext,
            string pnr,
            string carrierCode,
            string pcc,
            string error,
            string reaction,
            string sendEmailTo = null,
            string sendEmailCc = null,
            string sendEmailBcc = null,
            MimeKit.MessageImportance? priority = null,
            string sendEmailFromAddress = null,
            string sendEmailFromName = null)
        {
            using CultureDomain cultureDomain = new CultureDomain(GlobalSettings.BackofficeCulture);
            // The backoffice culture set just above stays active until the method returns, because
            // the using declaration disposes it only at the end, after the email is produced.
            var title = $"Blacklist {carrierCode} for {pcc}.";
            var heirItem = new BlacklistCarrierInPccEmail();
            // Maps bracketed placeholder keys to their values; the PNR is formatted for the GDS
            // last used by the data context.
            Dictionary<string, string> dataValues = new Dictionary<string, string>()
                {
                    { "[PNR]", GdsPnrHelper.DisplayPnr(dataContext.LastGdsName, pnr) },
                    { "[Error_Pre]", error },
                    { "[Reaction_Pre]", reaction },
                    { "[PCC]", pcc },
                    { "[CarrierCode]", carrierCode },
                };
            // Each recipient field falls back on its own to the commit-warning setting when it is
            // null, empty or whitespace.
            string emailSendTo = sendEmailTo;
            if (string.IsNullOrWhiteSpace(emailSendTo))
                emailSendTo = EmailSettings.CommitWarningsEmailAddressTo;
            string emailSendCc = sendEmailCc;
            if (string.IsNullOrWhiteSpace(emailSendCc))
                emailSendCc = EmailSettings.CommitWarningsEmailAddressCc;
            string emailSendBcc = sendEmailBcc;
            if (string.IsNullOrWhiteSpace(emailSendBcc))
                emailSendBcc = EmailSettings.CommitWarningsEmailAddressBcc;
            // Priority defaults to High, and each sender field falls back separately to the system
            // sender settings.
            MimeKit.MessageImportance emailPriority = priority ?? MimeKit.MessageImportance.High;
            var senderName = string.IsNullOrWhiteSpace(sendEmailFromName)
                ? EmailSettings.SystemEmailSenderName
                : sendEmailFromName;
            var senderAddress = string.IsNullOrWhiteSpace(sendEmailFromAddress)
                ? EmailSettings.SystemEmailSenderEmail
                : sendEmailFromAddress;
            var appName = DiagnosticHelper.AppName;

            return heirItem.Send(
                dataContext,
                title,
                dataValues: dataValues,
                applicationName: appName,
                sendEmailTo: emailSendTo,
                sendEmailCc: emailSendCc,
                sendEmailBcc: emailSendBcc,
                priority: emailPriority,
                sendFromName: senderName,
                sendFromAddress: senderAddress,
                emailType: EmailTypeEnum.AirProtocolError
            );
        }
    }
}
