/*
 * Sends a ticket receipt to the configured e-mail address through the GDS session, with the IEP
 * flag and Sabre notification type passed along. Success and failure are each recorded in history.
 * A failed send yields Skipped, not Failed, so a receipt problem does not fail the run. Booking,
 * ticket and EMD runs all go through the same booking-level logic.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSendTicketReceiptAction : GdsActionBase
    {
        public GdsSendTicketReceiptAction(string email, bool useIep, SabreEmailNotificationTypeEnum sabreEmailNotificationType) : base(typeof(ActionResultAnswer), false, "Send Ticket Receipt")
        {
            Email = email;
            UseIep = useIep;
            SabreEmailNotificationType = sabreEmailNotificationType;
        }

        public override bool HasProperties => true;

        protected override string DefaultTitle => "Send GDS confirmation";

        public string Email { get; }

        public bool UseIep { get; }

        public SabreEmailNotificationTypeEnum SabreEmailNotificationType { get; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            WorkItem item = resultData.WorkItem;

            // The session call returns a boolean; no exception handling here, so exceptions from
            // the send propagate to the caller.
            if (await session.SendTicketReceiptAsync(context, book, Email, UseIep, SabreEmailNotificationType, ct).ConfigureAwait(false))
            {
                HistoryItemSendTicketReceiptOk.Record(context, session, Email, UseIep);
                return ActionStateEnum.Successful;
            }
            
            HistoryItemSendTicketReceiptError.Record(context, session, Email, UseIep);
            return ActionStateEnum.Skipped;
        }

        public override Type[] SupportedMainTypes => new Type[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

        /// <summary>
        /// Ticket and EMD overrides ignore the specific document and resend for the whole booking.
        /// </summary>
        protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoAsync(resultData, book, session, context, ct);

        protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoAsync(resultData, book, session, context, ct);
    }
}
