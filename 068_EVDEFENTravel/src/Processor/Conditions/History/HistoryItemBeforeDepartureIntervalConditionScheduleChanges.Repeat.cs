/*
 * Records the schedule changes found for a before-departure interval condition and turns them back
 * into text. Record stores the condition's Id and the change array through FastRecord. ShowTitle
 * and ShowDetails read the same Data back with GetData, and they treat missing data, a null array
 * and an empty array as the same "nothing found" case.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:7067
	public class HistoryItemBeforeDepartureIntervalConditionScheduleChanges: Processor.History.Conditions.HistoryItemConditionBase
	{
		/// <summary>
		/// This Id and ItemClass pair is passed both to the base constructor and to FastRecord in
		/// Record.
		/// </summary>
		const int Id = 7067;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Debug;

		public HistoryItemBeforeDepartureIntervalConditionScheduleChanges() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, BeforeDepartureIntervalCondition condition, GdsScheduleChangeEx[] scheduleChanges)
		{
			FastRecord(context, Id, ItemClass, null, new Data
				{
					ConditionId = condition.Id,
					ScheduleChanges = scheduleChanges
				}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return (data?.ScheduleChanges?.Length ?? 0) == 0 ? "Unresolved schedule changes not found." : "Unresolved schedule changes:";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Returns null rather than an empty string when there is nothing to list.
			if ((data?.ScheduleChanges?.Length ?? 0) == 0) return null;
			// Changes are sorted by NewDepartureTime, earliest first, and written one per line
			// with CRLF between them.
			return string.Join("\r\n", data.ScheduleChanges.OrderBy(x => x.NewDepartureTime).Select(ch => ch.ToHumanString(false, false)));
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
		}
	}
}
