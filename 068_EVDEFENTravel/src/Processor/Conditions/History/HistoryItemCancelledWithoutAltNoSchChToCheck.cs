/*
 * Records and renders the history entry whose title reports no schedule changes for the
 * cancelled-without-alternative condition to check. Its details list the schedule changes that
 * were passed in. RecordAsync takes only the plain condition type and stores the changes with the
 * snapshot flag. ShowTitle and ShowDetails both choose their wording by UseSnapshot.
 */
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
	public class HistoryItemCancelledWithoutAltNoSchChToCheck :
		HistoryItemConditionBase
	{
		private const int Id = 5306;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemCancelledWithoutAltNoSchChToCheck() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data() {ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.UseSnapshot == true) return "No schedule changes from historic snapshot data to check by \"Cancelled flight without new alternative\" condition.";

			return "No schedule changes in reservation to check by \"Cancelled flight without new alternative\" condition.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null) return null;

			var sb = new StringBuilder();
			// The heading is written even when ScheduleChanges is empty; in that case the details
			// hold just this one line.
			sb.AppendLine(data.UseSnapshot ? "Unresolved schedule changes from historic snapshot data:" : "Unresolved schedule changes in reservation:");
			// Every stored change is printed with no IsActive filtering, unlike the
			// unresolved/resolved split in HistoryItemCancelledWithoutAltActiveSchCh.
			foreach (var sch in data.ScheduleChanges)
			{
				sb.AppendLine(sch.ToHumanString(false, false));
			}

			return sb.ToString();
		}

		public class Data : DataBase
		{
			public bool UseSnapshot { get; set; }
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; } = null!;
		}
	}
}
