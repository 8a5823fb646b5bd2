/*
 * History entry for a task instance run. It stores the instance's state and next scheduled run and
 * renders them as a one-line title.
 */
using System;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Tasks.History;

public class HistoryItemTaskInstanceRun : HistoryItemBase
{
	private const int Id = 2017;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemTaskInstanceRun(): base(Id, ItemClass)
	{
	}

	public class Data
	{
		public WorkItemStateEnum? State { get; set; }
		public DateTime? NextRun { get; set; }
	}

	public static void Record(DataContext context, TaskInstance instance)
	{
		// State and NextRun are read from the instance here, so the entry reflects its values at
		// the moment of the call.
		FastRecord(context, Id, ItemClass, null, new Data
		                                         {
		                                         	State = instance.State,
		                                         	NextRun = instance.NextRun,
		                                         });
	}

	/// <summary>
	/// Asynchronous form of Record: the same snapshot of state and next run.
	/// </summary>
	public static Task RecordAsync(DataContext context, TaskInstance instance, CancellationToken ct = default)
	{
		// Same payload as Record, so entries from both forms render alike.
		return FastRecordAsync(context, Id, ItemClass, (object)new Data { State = instance.State, NextRun = instance.NextRun }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or a null NextRun gives the "not scheduled" text; otherwise NextRun is
		// formatted with UK culture.
		var text = data?.NextRun == null
			         ? $"Run instance with state \"{data?.State}\". Next run is not scheduled."
			         : $@"Run instance with state ""{data?.State}"". The next run is scheduled for {data?.NextRun?.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
		return text;
	}
}
