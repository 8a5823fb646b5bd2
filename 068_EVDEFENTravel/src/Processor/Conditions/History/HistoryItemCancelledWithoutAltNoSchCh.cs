/*
 * Records and renders the history entry saying no unresolved schedule changes were found, either
 * in the reservation or in historic snapshot data. Both RecordAsync overloads store the condition
 * id, the snapshot flag and an optional cut-off time. ShowTitle chooses its wording from the flag.
 * ShowDetails shows the cut-off time only when one was stored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCancelledWithoutAltNoSchCh :
		HistoryItemConditionBase
	{
		private const int Id = 5303;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemCancelledWithoutAltNoSchCh() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, OnlyBeforeTimeUtc = beforeTimeUtc}, ct);
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeTicketCondition condition, bool useSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, OnlyBeforeTimeUtc = beforeTimeUtc}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null payload counts as not being a snapshot and gets the reservation wording.
			if (data?.UseSnapshot == true) return "No unresolved schedule changes from historic snapshot data.";

			return "No unresolved schedule changes in reservation.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Returns null, not an empty string, when either the payload or the time is missing.
			// The u format prints the value unconverted with a Z suffix.
			return data is not null && data.OnlyBeforeTimeUtc.HasValue ? $"Used Schedule change Event happened date: {data.OnlyBeforeTimeUtc.Value:u}" : null;
		}

		public class Data : DataBase
		{
			public bool UseSnapshot { get; set; }
			public DateTime? OnlyBeforeTimeUtc { get; set; }
		}
	}
}
