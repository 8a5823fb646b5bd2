/*
 * Records and renders an info history event listing the schedule changes a start step found
 * unresolved. Record stores the step id and the changes. ShowDetails writes one line per change,
 * joined with CRLF, using ToHumanString with both flags false.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepUnresolvedScheduleChangeEx : HistoryItemStepBase
	{
		private const int Id = 3090;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepUnresolvedScheduleChangeEx()
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
		}



		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsScheduleChangeEx[] scheduleChanges)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
				{
					StepId = step.Id,
					ScheduleChanges = scheduleChanges
				}
			);
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Found unresolved schedule changes.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// An empty ScheduleChanges array gives an empty string.
			return string.Join("\r\n", data.ScheduleChanges.Select(ch => ch.ToHumanString(false, false)));
		}
	}
}
