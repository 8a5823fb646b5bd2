/*
 * Records and shows the history entry for a ticket that no improvement proposal fits. Record
 * stores the booking id, a printable ticket snapshot and the proposal summaries. ShowDetails
 * reloads the booking by that id when the entry is displayed, then prints the proposals followed
 * by the ticket.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasNotApplicableProposal : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
	{
		private const int Id = 7162;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasNotApplicableProposal() : base(Id, ItemClass)
		{ }

		public static void Record(DataContext context, Guid conditionId, Travel.DataFabric.GdsBooking book, Travel.DataFabric.GdsTicket tkt, Travel.DataFabric.ImprovementProposalSummary[] proposals)
		{
			// Only the booking id is stored, not the booking itself.
			EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null
				, new Data
				{
					ConditionId = conditionId,
					GdsBookingId = book.GdsBookingId,
					Tkt = TicketVisualizer.Create(tkt, false, false),
					Proposals = proposals,
				});
		}

		public static async Task RecordAsync(DataContext context, Guid conditionId, Travel.DataFabric.GdsBooking book, Travel.DataFabric.GdsTicket tkt, Travel.DataFabric.ImprovementProposalSummary[] proposals, CancellationToken ct)
		{
			await EVDEFEN.Processor.History.HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null
				, new Data
				{
					ConditionId = conditionId,
					GdsBookingId = book.GdsBookingId,
					Tkt = TicketVisualizer.Create(tkt, false, false),
					Proposals = proposals,
				}, ct);
		}

		public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>()!;
			return $"No improvement proposal matching ticket {data?.Tkt.DisplayNumber} found.";
		}

		public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data == null) return null;
			// The booking is looked up by the stored id each time details are shown.
			var book = ObjectFabric.GetObject<Travel.DataFabric.GdsBooking>(data.GdsBookingId, context);

			var sb = new StringBuilder();
			sb.AppendLine("Exists improvements:");
			// Proposals are rendered with HTML output, and the stored ticket snapshot then prints
			// itself into the same builder.
			sb.AppendLine(ImprovementProposalSummaryHelper.DisplayImprovements(context, data.Proposals, book!, OutputTypeEnum.HTML));
			sb.AppendLine("Ticket:");
			data.Tkt.Print(sb);
			return sb.ToString();
		}

		public class Data : DataBase
		{
			/// <summary>
			/// All three members are required, so any code that creates Data must set them.
			/// </summary>
			public required TicketVisualizer Tkt { get; set; }
			public required ImprovementProposalSummary[] Proposals { get; set; }
			public required string GdsBookingId { get; set; }
		}
	}
}
