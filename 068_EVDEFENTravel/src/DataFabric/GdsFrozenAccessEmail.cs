/*
 * Builds and sends a notice that a GDS session has had its access frozen. The static Send reads
 * the session and the data context's function context and fills a dictionary of bracketed
 * placeholders. It then resolves the recipient, sender and priority arguments, falling back to
 * configured defaults when they are blank. Everything is handed to the inherited Send of a private
 * instance, together with the freeze-email interval from the common GDS settings.
 */
using System;
using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric.Gds;
using EmailSettings = BrivoLio.Settings.EmailSettings;
using GdsCommonSettings = BrivoLio.Settings.GDSCommonSettings;
namespace EVDEFEN.Travel.DataFabric;
/// <summary>
/// Info e-pošta o GDS sesiji kojoj je onemogućeno otvaranje PNR-ova.
/// </summary>
public class GdsFrozenAccessEmail : SystemEmail
{
    /// <summary>
    /// The constructor is private, so instances are created only inside Send, each with a logger
    /// tagged with this type.
    /// </summary>
    private GdsFrozenAccessEmail() : base(Log.ForContext<GdsFrozenAccessEmail>())
    {
    }

    public static Email Send(DataContext dataContext, GdsSession session, string functionName, string error, DateTime freezeTillUtc, string sendEmailTo = null, string sendEmailCc = null, string sendEmailBcc = null, MessageImportance? priority = null, string sendEmailFromAddress = null, string sendEmailFromName = null)
    {
        // All values below are computed inside this culture scope, which is built from the
        // back-office culture setting.
        using (new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture))
        {
            GdsFunctionContext gdsFunctionContext = dataContext.FunctionContext;

            // The current PCC is preferred, then IPCC, then empty. For example, a null CurrentPCC
            // with IPCC "X" gives "X".
            string currentPcc = session.CurrentPCC ?? session.IPCC ?? string.Empty;
            // FunctionContext may be null, in which case the PNR becomes empty.
            string pnr = gdsFunctionContext?.Pnr ?? string.Empty;

            string subject = $"{session.GDSType} access frozen";
            string processingContext = dataContext.BusinessContextsToString ?? string.Empty;
            // [SessionId] stays null when there is no last session descriptor, unlike the other
            // guarded values.
            var variables = new Dictionary<string, string>
            {
                { "[Gds]", session.GDSType.ToString() },
                { "[PNR]", GdsPnrHelper.DisplayPnr(session.GDSType.ToString(), pnr) },
                { "[Error_Pre]", error },
                { "[PccName]", GdsSession.PccName(session.GDSType) },
                { "[CurrentPcc]", currentPcc },
                { "[FunctionName]", functionName },
                { "[FreezeTillUtc]", freezeTillUtc.ToSmartString() },
                { "[ProcessingContext_Pre]", processingContext },
                { "[SessionId]", dataContext.LastGdsSessionDescriptor?.SessionId },
                { "[DataContextId]", dataContext.ContextId.ToString() }
            };
            GdsFrozenAccessEmail emailer = new GdsFrozenAccessEmail();
            string sendEmailTo1 = sendEmailTo;
            // Null, empty or whitespace-only input falls back to the commit-warnings addresses.
            // The Cc and Bcc checks below follow the same rule.
            if (string.IsNullOrWhiteSpace(sendEmailTo1))
                sendEmailTo1 = EmailSettings.CommitWarningsEmailAddressTo;
            string sendEmailCc1 = sendEmailCc;
            if (string.IsNullOrWhiteSpace(sendEmailCc1))
                sendEmailCc1 = EmailSettings.CommitWarningsEmailAddressCc;
            string sendEmailBcc1 = sendEmailBcc;
            if (string.IsNullOrWhiteSpace(sendEmailBcc1))
                sendEmailBcc1 = EmailSettings.CommitWarningsEmailAddressBcc;
            // When no priority is given, it defaults to High.
            MessageImportance priority1 = priority ?? MessageImportance.High;
            string sendEmailFromName1 = string.IsNullOrWhiteSpace(sendEmailFromName) ? EmailSettings.SystemEmailSenderName : sendEmailFromName;
            string sendEmailFromAddress1 = string.IsNullOrWhiteSpace(sendEmailFromAddress) ? EmailSettings.SystemEmailSenderEmail : sendEmailFromAddress;
            string appName = DiagnosticHelper.AppName;
            Email email = emailer.Send(dataContext, subject, variables, appName, sendEmailTo1, sendEmailCc1, sendEmailBcc1, GdsCommonSettings.FreezeGdsEmailIntervalMinutes, null, priority1, sendEmailFromName1, sendEmailFromAddress1);
            return email;
        }
    }
}
