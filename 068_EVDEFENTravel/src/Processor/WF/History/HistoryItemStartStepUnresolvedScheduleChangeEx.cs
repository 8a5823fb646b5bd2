/*
 * Records the schedule changes left unresolved at a start step and lists them, one per line, in
 * the event details.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepUnresolvedScheduleChangeEx : HistoryItemStepBase
	{
		private const int Id = 3090;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepUnresolvedScheduleChangeEx()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct = default)
		{
			// The array is stored as given; ShowDetails later turns each entry into a
			// human-readable string.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, ScheduleChanges = scheduleChanges }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Found unresolved schedule changes.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// Entries are joined with CRLF, so an empty array gives an empty string. Both flags
			// passed to ToHumanString are false.
			return string.Join("\r\n", data.ScheduleChanges.Select(ch => ch.ToHumanString(false, false)));
		}

		public class Data : DataBase
		{
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
		}
	}
}
