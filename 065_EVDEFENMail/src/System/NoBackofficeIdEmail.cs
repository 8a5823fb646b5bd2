/*
 * Reports that a PNR has no mid-office reference in the named backoffice. A static entry point
 * builds a private instance and passes it a subject and a map of template placeholders. All of
 * this runs under the backoffice culture.
 */
using System.Collections.Generic;
using BrivoLio;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class NoBackofficeIdEmail : SystemEmail
{
    private NoBackofficeIdEmail() : base(Log.ForContext<NoBackofficeIdEmail>())
    {
    }

    public static Email Send(DataContext context, string pnr, string backofficeName)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            // The subject and the [PNR] value both use the PNR as formatted for display by the
            // context's last GDS name.
            var subject = "No mid-office reference for " + context.LastGdsName.DisplayPnr(pnr);

            var email = new NoBackofficeIdEmail();
            var dictionary = new Dictionary<string, string>
            {
                { "[PNR]", context.LastGdsName.DisplayPnr(pnr) },
                { "[BackofficeName]", backofficeName }
            };


            return email.Send(context, subject, dictionary, 30);
        }
    }
}
