/*
 * Builds and sends an email asking that TKT be notified that the connection to a GDS office is
 * unavailable. It fills tokens for the subject, PCC, check interval and notification threshold,
 * and links to the office page on the admin site. The link is the admin address, a slash only when
 * the address lacks a trailing one, the context culture id, then /offices/ and the office id.
 * Unlike the first warning, it carries no error text.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Tasks;

using System.Collections.Generic;
using Mail;
using Mail.System;
using I18n;
using Serilog;

public class CheckGdsOfficeAccessibilityNotify2Email : SystemEmail
{
    private CheckGdsOfficeAccessibilityNotify2Email() : base(Log.ForContext<CheckGdsOfficeAccessibilityNotify2Email>())
    {
    }

    /// <summary>
    /// Returns whatever the base Send gives back, which may be null, after passing 15 as its last
    /// argument.
    /// </summary>
    public static Email? Send(DataContext context, string pcc, string officeId)
    {
        var me = new CheckGdsOfficeAccessibilityNotify2Email();
        var subject = "Notify TKT that GDS connection with " + pcc + " office not available";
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
            { "[Url]", link.ToString() }
        };

        return me.Send(context, subject, tokens, 15);
    }

}
