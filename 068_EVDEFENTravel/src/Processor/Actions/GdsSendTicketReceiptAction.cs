/*
 * Sends a ticket receipt to an email address through the GDS session. Booking, ticket and EMD
 * items all run the same booking path. The address, the IEP flag and the Sabre notification type
 * are fixed at construction and passed unchanged to the session. Each result writes a success or
 * error history item that records the address and the IEP flag.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsSendTicketReceiptAction : GdsActionBase
{

    public GdsSendTicketReceiptAction(string email, bool useIep, SabreEmailNotificationTypeEnum sabreEmailNotificationType)
        : base(typeof(ActionResultAnswer), false, "Send Ticket Receipt")
    {
        this.Email = email;
        this.UseIep = useIep;
        this.SabreEmailNotificationType = sabreEmailNotificationType;
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Returns a different text from the display name passed to the base constructor.
    /// </summary>
    protected override string DefaultTitle => "Send GDS confirmation";

    /// <summary>
    /// Read-only and set only by the constructor, like UseIep and SabreEmailNotificationType.
    /// </summary>
    public string Email
    {
        get;
    }

    public bool UseIep
    {
        get;
    }

    public SabreEmailNotificationTypeEnum SabreEmailNotificationType {
        get;
    }

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var item = resultData.WorkItem; 

        // Returns a plain true or false, so no error detail from the session reaches this method.
        bool result = await session.SendTicketReceiptAsync(context, book, this.Email, this.UseIep, this.SabreEmailNotificationType, ct).ConfigureAwait(false);
        if (result)
        {
            await HistoryItemSendTicketReceiptOk.RecordAsync(context, session, Email, UseIep, ct).ConfigureAwait(false);
            return ActionStateEnum.OK;
        }
        else
        {
            await HistoryItemSendTicketReceiptError.RecordAsync(context, session, Email, UseIep, ct).ConfigureAwait(false);
            // A failed send is reported as Error, and no error info is set,
            // only the history entry.
            return ActionStateEnum.Error;
        }
    }

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

    /// <summary>
    /// The ticket is ignored, so the receipt is sent for the whole booking.
    /// </summary>
    protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        return OnDoAsync(resultData, book, session, context, ct);
    }

    /// <summary>
    /// The EMD is likewise ignored and the booking path runs.
    /// </summary>
    protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        return OnDoAsync(resultData, book, session, context, ct);
    }
}
