/*
 * Builds and sends a high-importance system email about a refunding problem. It fills template
 * placeholders with the message, GDS, display PNR, ticket list and subject, then sends to the
 * configured system To, Cc and Bcc addresses with the BspRefundingProblem email type.
 */
using System;
using System.Collections.Generic;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.BSP.Processor.Actions;

public class BspRefundingProblemEmail : SystemEmail
{
    /// <summary>
    /// The constructor is private, so Send is the only way to create an instance.
    /// </summary>
    private BspRefundingProblemEmail() : base(Log.ForContext<BspRefundingProblemEmail>())
    {
    }

    public static EVDEFEN.Mail.Email Send(DataContext dataContext, string pnr, GdsEnum? gds, string[] tickets, DateTime found, string message)
    {
        // A null gds turns into an empty string through Nullable ToString, so the subject gets ""
        // as its GDS. The [GDS] and [PNR] placeholders below substitute GdsEnum.Unknown instead.
        string subject = "Problem with BSPLink tickets refunding for " + GdsPnrHelper.DisplayPnr(gds.ToString(), pnr);
        BspRefundingProblemEmail email = new BspRefundingProblemEmail();
        var sbColumns = new Dictionary<string, string>
        {
            { "[Message]", message },
            { "[GDS]", gds?.ToString() ?? GdsEnum.Unknown.ToString() },
            { "[PNR]", GdsPnrHelper.DisplayPnr(gds?.ToString() ?? GdsEnum.Unknown.ToString(), pnr) ?? "" },
            { "[TicketNumbers]", string.Join("<br /> ", tickets) },
            { "[Subject]", subject }
        };

        return email.Send(
            dataContext,
            subject,
            sbColumns,
            "System",
            EmailSettings.SystemEmailAddressTo,
            EmailSettings.SystemEmailAddressCc,
            EmailSettings.SystemEmailAddressBcc,
            0,
            null,
            MessageImportance.High,
            null,
            null,
            null,
            null,
            EmailTypeEnum.BspRefundingProblem);
    }
}
