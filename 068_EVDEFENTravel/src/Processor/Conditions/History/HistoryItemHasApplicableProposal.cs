/*
 * Records, as informational event 7161, that an improvement proposal matching a ticket was found.
 * It offers synchronous and asynchronous entry points that build the same payload. The payload
 * keeps the booking only as its id, along with a visual snapshot of the ticket and the proposal
 * summary. When rendering, ShowDetails reloads the booking by that id through ObjectFabric, so the
 * details use the booking as loaded at display time.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasApplicableProposal : HistoryItemConditionBase
    {
        private const int Id = 7161;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasApplicableProposal()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, Guid conditionId, DataFabric.GdsBooking book, DataFabric.GdsTicket tkt, DataFabric.ImprovementProposalSummary proposal)
        {
            // Every required Data member must be set here and in RecordAsync. The ticket is stored
            // as a TicketVisualizer created from it, not as the ticket object.
            FastRecord(context: context, eventNumber: Id, eventClass: ItemClass, null, new Data
            {
                ConditionId = conditionId,
                GdsBookingId = book.GdsBookingId,
                Tkt = TicketVisualizer.Create(tkt, false),
                Proposal = proposal
            });
        }

        public static async Task RecordAsync(DataContext context, Guid conditionId, DataFabric.GdsBooking book, DataFabric.GdsTicket tkt, DataFabric.ImprovementProposalSummary proposal, CancellationToken ct)
        {
            await FastRecordAsync(context: context, eventNumber: Id, eventClass: ItemClass, null, new Data
            {
                ConditionId = conditionId,
                GdsBookingId = book.GdsBookingId,
                Tkt = TicketVisualizer.Create(tkt, false),
                Proposal = proposal
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            // If no payload is stored, the null-conditional chain yields null and the ticket
            // number renders as an empty string inside the sentence.
            return $"Improvement proposal matching ticket {data?.Tkt.DisplayNumber} found.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null) return null;
            var book = ObjectFabric.GetObject<DataFabric.GdsBooking>(data.GdsBookingId, context);

            var sbr = new StringBuilder();
            sbr.AppendLine("Suggested improvement:");
            // The single proposal is wrapped in a one-element array for DisplayImprovements and
            // rendered as plain text against the reloaded booking.
            sbr.AppendLine(DataFabric.ImprovementProposalSummaryHelper.DisplayImprovements(context, new[] { data.Proposal }, book, BrivoLio.TextTemplates.OutputTypeEnum.PlainText));
            sbr.AppendLine("Ticket:");
            data.Tkt.Print(sbr, 0);
            return sbr.ToString();
        }

        public class Data : DataBase
        {
            public required TicketVisualizer Tkt { get; set; }

            public required DataFabric.ImprovementProposalSummary Proposal { get; set; }

            public required string GdsBookingId { get; set; }
        }
    }
}
