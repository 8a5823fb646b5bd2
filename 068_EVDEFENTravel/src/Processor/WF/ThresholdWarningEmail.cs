using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// Warns that the start step reached a price threshold (or marked ticketing with stale quotes).
/// The message and the thresholds check are the texts of the history events recorded for it.
/// </summary>
public class ThresholdWarningEmail : SystemEmail
{
    private ThresholdWarningEmail() : base(Log.ForContext<ThresholdWarningEmail>())
    {
    }

    /// <summary>
    /// Recipients given by the caller win; blank ones come from the error addresses of the scheme
    /// (when the work item is a scheme instance with an enabled scheme), and a blank To falls back
    /// to the system address. A null thresholds text fills its placeholder with an empty string.
    /// </summary>
    public static Email Send(DataContext dataContext, WorkItem workItem, string source, string message, string to, string cc, string thresholds)
    {
        Scheme scheme = null;
        if (workItem is SchemeInstance instance)
            scheme = Scheme.GetEnabled(instance.SchemeId, dataContext);

        // The PNR keeps warnings of different bookings apart: equal subjects within half an hour
        // are sent once.
        string pnr = (workItem?.GetMainItem(dataContext) as EVDEFEN.Travel.DataFabric.GdsBooking)?.PNR;
        string subject = "Price threshold warning" + (pnr is null ? "" : $" for PNR {pnr}") + (scheme is null ? "" : $" ({scheme.Name})");

        Dictionary<string, string> values = new()
        {
            { "[Source]", source ?? "" },
            { "[Message]", message ?? "" },
            { "[Thresholds]", thresholds ?? "" },
            { "[PNR]", pnr ?? "" },
            { "[Subject]", subject }
        };

        if (string.IsNullOrWhiteSpace(to))
            to = scheme?.ErrorsEmailTo;
        if (string.IsNullOrWhiteSpace(to))
            to = BrivoLio.Settings.EmailSettings.SystemEmailAddressTo;
        if (string.IsNullOrWhiteSpace(cc))
            cc = scheme?.ErrorsEmailCC;

        return new ThresholdWarningEmail().Send(dataContext,
            subject,
            values,
            source ?? "System",
            to,
            cc,
            scheme?.ErrorsEmailBCC,
            importance: scheme?.ErrorsEmailPriority ?? MessageImportance.High,
            emailType: EmailTypeEnum.Attention);
    }
}
