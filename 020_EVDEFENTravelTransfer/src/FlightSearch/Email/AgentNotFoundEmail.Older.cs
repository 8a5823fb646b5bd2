/*
 * Sends a system notification email when no agent is found for a booking. The email goes to the
 * configured system To, Cc and Bcc addresses. It passes the displayed PNR and the home PCC as the
 * [Pnr] and [HomePCC] values, together with the template name AgentNotFoundEmail.
 */
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Mail;
using EVDEFEN.Mail.Notifications;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Email;

public class AgentNotFoundEmail : SystemEmail
{
    public AgentNotFoundEmail() : base(Serilog.Log.ForContext<AgentNotFoundEmail>())
    {
    }

    public static void Send(DataContext context, string pnr, string bookHomePcc)
    {
        // Holds a CultureDomain for the back-office culture until Send returns, so every step
        // below runs inside it.
        using var d = new CultureDomain(GlobalSettings.BackofficeCulture);
        var subject = "Agent not found for booking " + GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr);
        var creator = DiagnosticHelper.AppName;
        // Placeholder keys map to the values handed to the notification along with the template
        // name.
        var ed = new Dictionary<string, string>
        {
            { "[Pnr]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) },
            { "[HomePCC]", bookHomePcc }
        };
        var to = EmailSettings.SystemEmailAddressTo;
        var cc = EmailSettings.SystemEmailAddressCc;
        var bcc = EmailSettings.SystemEmailAddressBcc;
        var notification = NotificationEvent.GetNotificationEvent(NotificationsEnum.Error);
        notification.Notify(context, ed, new NotificationData
        {
            Subject = subject, Creator = creator, To = to, Cc = cc, Bcc = bcc, SafeInterval = 1,
            TemplateName = "AgentNotFoundEmail"
        }, false);
    }
}
