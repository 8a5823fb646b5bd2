using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Email;

/// <summary>
/// Email отправляется в случае, когда после создания бронирования и ожижания
/// электронного билета не появилась нужная запись в таблице TG_Travel.dbo.CrsPnr.
/// CrsPnr - это аналог PNR в GDS, но в системе Бэкофис. Т.к. объект работы телеграфистов
/// в этой системе не GDS, а именно CrsPnr. Процедуры работы с ECs tix 
/// создаются и редактируются именно над записью из этой таблицы. 
/// Таким образом, процедуры выставления счетов на основе проект-кодов
/// не смогут выполняться, коль скоро отсутствует соответствующий объект CrsPnr.
/// </summary>
internal class CrsPnrRecordNotFoundEmail : SystemEmail
{
    /// <summary>
    /// Private constructor: instances are created only inside Send.
    /// </summary>
    private CrsPnrRecordNotFoundEmail()
        : base(Serilog.Log.ForContext<CrsPnrRecordNotFoundEmail>())
    { }

    public static void Send(DataContext context, string pnr)
    {
        using var cd = new CultureDomain(GlobalSettings.BackofficeCulture);
        // The subject and the [Pnr] value use the same GDS-aware PNR formatting so that they
        // agree.
        var subject = "Not found record in CrsPnr table with PNR=" + GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr);
        var creator = DiagnosticHelper.AppName;
        var email = new CrsPnrRecordNotFoundEmail();
        var list = new Dictionary<string, string>
        {
            { "[Pnr]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr)},
        };
        var mailTo = EmailSettings.SystemEmailAddressTo;
        var mailCc = EmailSettings.SystemEmailAddressCc;
        var mailBcc = EmailSettings.SystemEmailAddressBcc;

        // Unlike AgentNotFoundEmail, this sends directly through the SystemEmail base; the 1 sits
        // where the other email sets SafeInterval, and the last argument names the template whose
        // placeholders must match the list keys.
        email.Send(context, 
            subject, 
            list, 
            creator, 
            mailTo, 
            mailCc, 
            mailBcc, 
            1, 
            "CrsPnrRecordNotFoundEmail");
    }
}
