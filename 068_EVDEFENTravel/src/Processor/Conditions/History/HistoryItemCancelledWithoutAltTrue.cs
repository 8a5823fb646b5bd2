/*
 * Records and renders the history entry saying the reservation, or its historic snapshot data, has
 * a flight cancelled without a new alternative. Both RecordAsync overloads store the condition id,
 * the snapshot flag and the matching schedule changes. ShowTitle picks its wording from
 * UseSnapshot. ShowDetails prints one line per stored change.
 */
using System.Linq;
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
	public class HistoryItemCancelledWithoutAltTrue :
		HistoryItemConditionBase
	{
		private const int Id = 5305;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // nice catch, but let's not spam

		public HistoryItemCancelledWithoutAltTrue() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges}, ct);
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeTicketCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload falls back to the reservation wording.
			if (data?.UseSnapshot == true) return "Reservation historical snapshot data has cancelled flight without new alternative.";

			return "Reservation has cancelled flight without new alternative";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Lines are joined with CRLF and have no trailing break. An empty array gives an empty
			// string, while a missing payload gives null. Each change is printed with both
			// ToHumanString flags false, as in the other schedule change entries.
			return data is null ? null : string.Join("\r\n", data.ScheduleChanges.Select(x => x.ToHumanString(false, false)));
		}

		public class Data : DataBase
		{
			public bool UseSnapshot { get; set; }
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; } = null!;
		}
	}
}
