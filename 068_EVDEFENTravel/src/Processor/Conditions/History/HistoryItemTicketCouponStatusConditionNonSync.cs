/*
 * Records and renders a history entry for a ticket coupon status condition where no ticket matched
 * but some tickets are not synchronized. Record snapshots each listed ticket's number, sync state,
 * last error and last sync time into serializable Data, along with the condition's NonSyncIsTrue
 * flag. ShowTitle and ShowDetails later read that snapshot back through GetData.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionNonSync : HistoryItemConditionBase
	{
		private const int Id = 7006;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketCouponStatusConditionNonSync() : base(Id, ItemClass) { }

		/// <summary>
		/// Uses base Record rather than FastRecord, so the created HistoryEvent goes back to the
		/// caller; nonSync is read without a null check.
		/// </summary>
		public static HistoryEvent Record(DataContext context, TicketCouponStatusCondition condition, GdsTicket[] nonSync)
		{
			return Record(
				context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id,
					NonSyncIsTrue = condition.NonSyncIsTrue,
					Info = nonSync.Select(x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray()
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Singular wording only for exactly one stored ticket; missing data or a missing array
			// gives the plural.
			return data?.Info?.Length == 1 ? 
				"There are no tickets that meet the condition but reservation has non-synchronized ticket." : 
				"There are no tickets that meet the condition but reservation has non-synchronized tickets.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data?.Info == null)
				return null;

			var text = new StringBuilder();

			foreach (var info in data.Info)
			{
				// An error text is quoted after the state, and the sync time follows in the "u"
				// format only when it is not DateTime.MinValue.
				text.AppendFormat("Ticket #{0}: {1}", info.TicketNo, info.SyncState.ToHumanString());
				if (!string.IsNullOrWhiteSpace(info.LastSyncError))
				{
					text.AppendFormat(" \"{0}\"", info.LastSyncError);
					if (info.LastSyncTime != DateTime.MinValue)
						text.AppendFormat(" An attempt to synchronize was {0:u}\n", info.LastSyncTime);
					else
						text.AppendLine();
				}
				else
					text.AppendLine();
			}

			text.AppendLine();
			// The closing verdict comes from NonSyncIsTrue as it was copied when the entry was
			// recorded.
			text.AppendLine(data.NonSyncIsTrue ? "This case considered as \"True\"" : "This case considered as \"False\"");

			return text.ToString();
		}

		public class NonSyncInfo
		{
			[Newtonsoft.Json.JsonConstructor]
			public NonSyncInfo(string ticketNo, SyncStateEnum syncState, string lastSyncError, DateTime lastSyncTime)
			{
				TicketNo = ticketNo;
				SyncState = syncState;
				LastSyncError = lastSyncError;
				LastSyncTime = lastSyncTime;
			}

			public string TicketNo { get; set; }

			public SyncStateEnum SyncState { get; set; }

			public string LastSyncError { get; set; }

			public DateTime LastSyncTime { get; set; }
		}

		public class Data : DataBase
		{
			public bool NonSyncIsTrue { get; set; }
			public NonSyncInfo[] Info { get; set; }
		}
	}
}
