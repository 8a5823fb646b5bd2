/*
 * Records and renders the history entry showing the schedule changes examined by the
 * cancelled-without-alternative conditions. There are two RecordAsync overloads, one for
 * HasCancelledWithoutAlternativeCondition and one for its ticket variant. Both store the same
 * Data: condition id, snapshot flag, changes and optional cut-off time. They pass it to
 * FastRecordAsync with the context's last GDS session descriptor. ShowTitle picks its wording from
 * UseSnapshot, and ShowDetails splits the stored changes by IsActive into unresolved and resolved
 * lists.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCancelledWithoutAltActiveSchCh :
		HistoryItemConditionBase
	{
		private const int Id = 5304;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // does not worth mentioning

		public HistoryItemCancelledWithoutAltActiveSchCh() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, DateTime? beforeTimeUtc, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges, OnlyBeforeTimeUtc = beforeTimeUtc}, ct);
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeTicketCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, DateTime? beforeTimeUtc, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges, OnlyBeforeTimeUtc = beforeTimeUtc}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload falls through to the reservation wording, because a null compared
			// with true is false.
			if (data?.UseSnapshot == true) return "Schedule changes from historic snapshot data:";

			return "Schedule changes in reservation:";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null) return null;

			var sb = new StringBuilder();
			// The u format prints a sortable date-time ending in Z. It does not convert the value,
			// so the stored time is shown exactly as it was recorded.
			if (data.OnlyBeforeTimeUtc.HasValue) sb.AppendFormat("Used Schedule change Event happened date: {0:u}", data.OnlyBeforeTimeUtc.Value).AppendLine();

			// Example: three stored changes, two active and one not, give an Unresolved heading
			// with two lines, then a Resolved heading with one line. A group with no members
			// prints no heading.
			var activeSchChanges = data.ScheduleChanges.Where(x => x.IsActive).ToArray();
			if (activeSchChanges.Length > 0)
			{
				sb.AppendLine("Unresolved schedule changes:");
				foreach (var sch in activeSchChanges)
				{
					sb.AppendLine(sch.ToHumanString(false, false));
				}
			}

			var resSchChanges = data.ScheduleChanges.Where(x => !x.IsActive).ToArray();
			if (resSchChanges.Length > 0)
			{
				sb.AppendLine("Resolved (historical) schedule changes:");
				foreach (var sch in resSchChanges)
				{
					sb.AppendLine(sch.ToHumanString(false, false));
				}
			}

			return sb.ToString();
		}

		public class Data : DataBase
		{
			public bool UseSnapshot { get; set; }
			/// <summary>
			/// The null! initializer only silences nullable warnings; both RecordAsync overloads
			/// take a non-nullable array for this property.
			/// </summary>
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; } = null!;
			public DateTime? OnlyBeforeTimeUtc { get; set; }
		}
	}
}
