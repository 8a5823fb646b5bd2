/*
 * Builds and sends the first warning email about an unreachable GDS office. The email has a
 * subject naming the PCC, tokens for the check interval, the notification threshold and the error
 * text, and a link to the office page on the admin site. The link is the admin address, a slash
 * only when the address lacks a trailing one, the context culture id, then /offices/ and the
 * office id.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Tasks;

using System.Collections.Generic;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using I18n;
using Serilog;

public class CheckGdsOfficeAccessibilityNotify1Email : SystemEmail
{
    private CheckGdsOfficeAccessibilityNotify1Email() : base(Log.ForContext<CheckGdsOfficeAccessibilityNotify1Email>())
    {
    }

    /// <summary>
    /// pcc appears in the subject and [PCC], while officeId is used only in the URL.
    /// </summary>
    public static Email? Send(DataContext context, string pcc, string officeId, string error)
    {
        var me = new CheckGdsOfficeAccessibilityNotify1Email();
        var subject = "Warning: No GDS connection with " + pcc;
        var link = new StringBuilder(GlobalSettings.AdminWebSiteAddress);
        if (link[^1] != '/')
            link.Append('/');
        link.Append(CultureDomainBase.ContextCultureId).Append("/offices/").Append(officeId);

        var tokens = new Dictionary<string, string>
        {
            { "[Subject]", subject },
            { "[PCC]", pcc },
            { "[CheckInterval]", DiagnosticSettings.CheckOfficeAccessibilityEveryMinutes.ToString() },
            { "[CheckMilestone]", DiagnosticSettings.NotifyOfficeUnavailabilityAfterHours.ToString() },
            { "[Error_Pre]", error ?? "" },
            { "[Url]", link.ToString() }
        };

        // A null error becomes an empty [Error_Pre] value, and the base SendÔÇÖs result, possibly
        // null, is returned unchanged.
        return me.Send(context, subject, tokens, 15);
    }

}
