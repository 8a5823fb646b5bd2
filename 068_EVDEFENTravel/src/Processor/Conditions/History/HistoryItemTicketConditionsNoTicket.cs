/*
 * Records a warning history event when a ticket cannot be checked. It stores the ticket number, an
 * optional sync state, the sync error text and the condition id, and passes null in place of a
 * session descriptor. ShowDetails picks its wording from whether a sync state was recorded.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionsNoTicket : HistoryItemConditionBase
	{
		private const int Id = 5272; // ~HI: NoTicket
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketConditionsNoTicket() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, SyncStateEnum? syncState, string syncError, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = ticketNo,
				SyncState = syncState,
				SyncError = syncError
			}, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public SyncStateEnum? SyncState { get; set; }
			public string SyncError { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "Cannot check ticket " + data?.TicketNo;
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			// With no sync state, the details say only that full ticket data is missing, and any
			// SyncError is not shown.
			if (!data.SyncState.HasValue) return "No full ticket data.";

			// The sync state and the error go on separate lines; a null SyncError leaves the
			// second line empty.
			return "Sync state: " + data.SyncState.Value.ToHumanString() + "\n" + data.SyncError;
		}
	}
}
