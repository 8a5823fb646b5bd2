/*
 * Sends a system email reporting that no CrsPnr record was found for a PNR. The static Send builds
 * a private instance of the class. It then hands the subject, the [Pnr] value, the sender name and
 * the configured To, Cc and Bcc addresses to the nine-argument instance Send overload.
 */
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Email;

internal class CrsPnrRecordNotFoundEmail : SystemEmail
{
    /// <summary>
    /// Private, so instances come only from the static Send below.
    /// </summary>
    private CrsPnrRecordNotFoundEmail() : base(Serilog.Log.ForContext<CrsPnrRecordNotFoundEmail>())
    {
    }

    public static void Send(DataContext context, string pnr)
    {
        using var _ = new CultureDomain(GlobalSettings.BackofficeCulture);
        var subject = "Not found record in CrsPnr table with PNR=" + GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr);
        var creator = DiagnosticHelper.AppName;
        var x = new CrsPnrRecordNotFoundEmail();
        var ed = new Dictionary<string, string>
        {
            { "[Pnr]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) }
        };

        var to = EmailSettings.SystemEmailAddressTo;
        var cc = EmailSettings.SystemEmailAddressCc;
        var bcc = EmailSettings.SystemEmailAddressBcc;
        x.Send(context, subject, ed, creator, to, cc, bcc, 1, "CrsPnrRecordNotFoundEmail");
    }
}
