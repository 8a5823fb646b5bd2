/*
 * Builds and sends a high-importance attention email about a backoffice database connection
 * problem. Send fills the template placeholders and looks up recipients from the enabled scheme
 * when the work item is a scheme instance. It then passes everything to the inherited SystemEmail
 * send.
 */
using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor;

public class BackofficeAttentionEmail : SystemEmail
{
    /// <summary>
    /// Private, so instances come only from the static Send.
    /// </summary>
    private BackofficeAttentionEmail() : base(Log.ForContext<BackofficeAttentionEmail>())
    {
    }

    public static Email Send(DataContext dataContext, WorkItem workItem, string source, string booking, string message)
    {
        string subject = "Backoffice database connection problem!";

        BackofficeAttentionEmail email = new();

        // Get place holder values
        Dictionary<string, string> values = new()
        {
            { "[Source]", source },
            { "[Message]", message },
            { "[Booking]", booking ?? "" },
            { "[Subject]", subject }
        };

        // Get Error Handling email configuration of the scheme
        Scheme scheme = null;
        if (workItem is SchemeInstance instance)
        {
            scheme = Scheme.GetEnabled(instance.SchemeId, dataContext);
        }

        string to = scheme?.ErrorsEmailTo;
        string cc = scheme?.ErrorsEmailCC;
        string bcc = scheme?.ErrorsEmailBCC;

        // Only To falls back to the system address; CC and BCC stay null when there is no scheme
        // or the scheme leaves them empty.
        if (string.IsNullOrWhiteSpace(to))
        {
            to = BrivoLio.Settings.EmailSettings.SystemEmailAddressTo;
        }

        // Expiry is set to 120 minutes after the current UTC time.
        return email.Send(dataContext,
            subject,
            values,
            "System",
            to,
            cc,
            bcc,
            expires: System.DateTime.UtcNow.AddMinutes(120),
            importance: MessageImportance.High,
            emailType: EmailTypeEnum.Attention);
    }
}
