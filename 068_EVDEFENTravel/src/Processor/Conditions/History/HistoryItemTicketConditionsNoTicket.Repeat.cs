/*
 * Records and renders a history event for a ticket that could not be checked. Record stores the
 * ticket number, an optional sync state and a sync error with the condition's Id. ShowDetails
 * chooses its text by whether a sync state was recorded.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionsNoTicket: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public SyncStateEnum? SyncState { get; set; }

			public string SyncError { get; set; }
		}

		private const int Id = 5272;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionsNoTicket()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, SyncStateEnum? syncState, string syncError)
		{
			FastRecord(context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id,
					TicketNo = ticketNo,
					SyncState = syncState,
					SyncError = syncError,
				});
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

			// A null SyncState means no sync information was given, and that case is reported as
			// missing full ticket data.
			if (!data.SyncState.HasValue)
				return "No full ticket data.";

			// With a state, its human name and the error text are joined by a newline; a null
			// SyncError leaves the second line empty.
			return "Sync state: " + data.SyncState.Value.ToHumanString() + "\n" + data.SyncError;
		}
	}
}
