/*
 * Sends a high-priority system alert when a ghost ticket is found. Send builds the subject and
 * body from the PNR, ticket number, office and GDS, and fills the template placeholders. It then
 * hands them, with the configured alert recipients, to the SystemEmail base and returns the
 * resulting Email.
 */
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Tasks;

using MimeKit;
using Serilog;

public class GhostTicketEmail : SystemEmail
{
    /// <summary>
    /// Private, so instances are created only inside Send.
    /// </summary>
    private GhostTicketEmail()
        : base(Log.ForContext<GhostTicketEmail>())
    { }

    public static Email Send(DataContext dataContext, string pnr, string displayTicketNo, GdsEnum gds, string officeId, string checkResponse)
    {
        var subject = $"Ghost ticket {displayTicketNo} found for {pnr} in {officeId} ({gds.ToString()})";
        // The found-at stamp uses back-office time, formatted with the back-office culture's short
        // date and short time patterns.
        var messageBody = $"Ghost ticket {displayTicketNo} found {DateTimeHelper.BackOfficeNow.ToString("d", GlobalSettings.BackofficeCulture)} at {DateTimeHelper.BackOfficeNow.ToString("t", GlobalSettings.BackofficeCulture)} for PNR {pnr} in {officeId} ({gds.ToString()})";
        var email = new GhostTicketEmail();
        var templateParams = new Dictionary<string, string>
        {
            { "[Message]", messageBody },
            { "[GDS]", gds.ToString() },
            { "[PNR]", GdsPnrHelper.DisplayPnr(gds.ToString(), pnr) },
            { "[TicketNumber]", displayTicketNo },
            { "[Subject]", subject },
            { "[CheckResponse]", checkResponse }
        };
        // Recipients from the setting are joined into one comma-separated string.
        var to = string.Join(", ", TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_GhostAlertTo);
        return email.Send(dataContext, subject, templateParams, "System", to, "", "ghost.alerts@mail.example", safe_interval: 60, null, priority: MessageImportance.High, sendFromName: EmailSettings.SendEmailNameFrom, sendFromAddress: EmailSettings.SendEmailFrom);
    }
}
