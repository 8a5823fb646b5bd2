using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.Notifications;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Email;

/// <summary>
/// Email отправляется в случае когда в системе отсутствуют агенты, 
/// которым выписываются счета по приходам из внешней системы. 
/// Т.к. отсутсвие таких записей нарушает регламент выставления счетов,
/// необходимо уведомить об этом ответственного сотрудника. 
/// </summary>
public class AgentNotFoundEmail : SystemEmail
{
    public AgentNotFoundEmail() 
        : base(Serilog.Log.ForContext<AgentNotFoundEmail>())
    {
    }
    public static void Send(DataContext context, string pnr, string bookHomePcc)
    {
        // The culture scope lasts for the whole method, so the subject and the placeholder values
        // are formatted in the back-office culture.
        using var cd = new CultureDomain(GlobalSettings.BackofficeCulture);
        // The PNR is formatted for the GDS the context last used; the same form goes into the
        // subject and the [Pnr] placeholder.
        var subject = "Agent not found for booking " + GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr);
        var creator = DiagnosticHelper.AppName;
        // The keys must match the placeholders in the AgentNotFoundEmail template exactly,
        // brackets included.
        var list = new Dictionary<string, string>
        {
            { "[Pnr]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr)},
            { "[HomePCC]", bookHomePcc},
        };
        var mailTo = EmailSettings.SystemEmailAddressTo;
        var mailCc = EmailSettings.SystemEmailAddressCc;
        var mailBcc = EmailSettings.SystemEmailAddressBcc;
        // Delivery goes through the notification event for this enum value rather than straight
        // through the base SystemEmail send.
        var notification = NotificationEvent.GetNotificationEvent(NotificationsEnum.AutoEmailAgentNotFound); 
        notification.Notify(context, list, new NotificationData
        {
            Subject = subject,
            Creator = creator,
            To = mailTo,
            Cc = mailCc,
            Bcc = mailBcc,
            SafeInterval = 1,
            TemplateName = "AgentNotFoundEmail",
        }, false);
    }
}
