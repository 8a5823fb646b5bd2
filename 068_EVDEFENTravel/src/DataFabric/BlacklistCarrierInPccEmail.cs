/*
 * Sends a high-priority system email reporting that a carrier is blacklisted for a PCC. It fills
 * template placeholders with the PNR, carrier, PCC, error and reaction text. Recipients, sender
 * and priority come from the optional arguments, falling back to email settings when an argument
 * is blank. The email type tag and the app name are passed to the base SystemEmail.Send.
 */
using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.DataFabric;

#nullable enable
public class BlacklistCarrierInPccEmail : SystemEmail
{
    public static Email Send(DataContext dataContext, string pnr, string carrierCode, string pcc, string error,
        string reaction, string? sendEmailTo = null,
        string? sendEmailCc = null, string? sendEmailBcc = null, MessageImportance? priority = null,
        string? sendEmailFromAddress = null, string? sendEmailFromName = null)
    {
        // The subject, replacements and send all happen inside a CultureDomain scope built from
        // the backoffice culture setting.
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = $"Blacklist {carrierCode} for {pcc}.";
            var email = new BlacklistCarrierInPccEmail();
            // The PNR is shown as formatted for the context's last GDS name, not as passed in.
            var replacements = new Dictionary<string, string> {
                {"[PNR]", GdsPnrHelper.DisplayPnr(dataContext.LastGdsName, pnr)},
                {"[Error_Pre]", error},
                {"[Reaction_Pre]", reaction},
                {"[PCC]", pcc},
                {"[CarrierCode]", carrierCode}
            };
            var to = sendEmailTo;
            // Null, empty and whitespace-only values all fall back to the commit-warnings
            // addresses; the same rule applies to cc and bcc below.
            if (string.IsNullOrWhiteSpace(to))
                to = EmailSettings.CommitWarningsEmailAddressTo;
            var cc = sendEmailCc;
            if (string.IsNullOrWhiteSpace(cc))
                cc = EmailSettings.CommitWarningsEmailAddressCc;
            var bcc = sendEmailBcc;
            if (string.IsNullOrWhiteSpace(bcc))
                bcc = EmailSettings.CommitWarningsEmailAddressBcc;
            // High priority applies only when priority is null; an explicit value is kept.
            var pri = priority ?? MessageImportance.High;
            var senderName = string.IsNullOrWhiteSpace(sendEmailFromName) ? 
                EmailSettings.SystemEmailSenderName : 
                sendEmailFromName;
            var senderEmail = string.IsNullOrWhiteSpace(sendEmailFromAddress) ? 
                EmailSettings.SystemEmailSenderEmail : 
                sendEmailFromAddress;
            var appName = DiagnosticHelper.AppName;
            return email.Send(dataContext, subject, replacements, appName, to, cc, bcc, 0, null, pri, senderName, senderEmail,
                null, null, EmailTypeEnum.BlacklistCarrierInPcc);
        }
    }
    /// <summary>
    /// The constructor is private, so instances are created only by Send. It gives the base class a
    /// logger tagged with this type.
    /// </summary>
    private BlacklistCarrierInPccEmail() : base(Log.ForContext<BlacklistCarrierInPccEmail>()) { }
}
