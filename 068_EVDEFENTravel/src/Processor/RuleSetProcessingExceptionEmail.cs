using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// System email sent when a rules set fails while a ticket is checked against it.
/// </summary>
public class RuleSetProcessingExceptionEmail : SystemEmail
{
    private RuleSetProcessingExceptionEmail() : base(Log.ForContext<RuleSetProcessingExceptionEmail>())
    {
    }

    /// <summary>
    /// Goes to the system address. The same rules set error is mailed at most once per repeat
    /// interval of the base Send.
    /// </summary>
    public static Email Send(DataContext dataContext, GdsTicket ticket, GdsEnum gds, RuleSetLoadingException error)
    {
        string subject = $"Rules set \"{error.RuleSetTitle}\" cannot be processed";

        var email = new RuleSetProcessingExceptionEmail();

        Dictionary<string, string> values = new()
        {
            { "[Subject]", subject },
            { "[RuleSetId]", error.RuleSetId ?? "" },
            { "[RuleSetTitle]", error.RuleSetTitle ?? "" },
            { "[Ticket]", ticket?.DisplayTicketNo ?? "" },
            { "[Gds]", gds.ToString() },
            { "[Message]", error.InnerException?.ToString() ?? error.Message },
        };

        return email.Send(dataContext,
            subject,
            values,
            "System",
            BrivoLio.Settings.EmailSettings.SystemEmailAddressTo,
            null,
            null,
            importance: MessageImportance.High);
    }
}
