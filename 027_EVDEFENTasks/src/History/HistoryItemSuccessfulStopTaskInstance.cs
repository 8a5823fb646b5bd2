/*
 * History entry recorded when a task instance's processing session ends successfully. It stores
 * the instance state and next run time and renders them as a title.
 */
using System;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Tasks.History;

public class HistoryItemSuccessfulStopTaskInstance : HistoryItemBase
{
	private const int Id = 2012;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemSuccessfulStopTaskInstance(): base(Id, ItemClass)
	{
	}

	public class Data
	{
		public WorkItemStateEnum? State { get; set; }
		public DateTime? NextRun { get; set; }
	}

	public static void Record(DataContext context, TaskInstance instance)
	{
		// The anonymous object must keep the property names State and NextRun, because ShowTitle
		// reads the stored payload back as Data.
		FastRecord(context, Id, ItemClass, null, new {instance.State, NextRun = instance.NextRun});
	}

	/// <summary>
	/// Asynchronous form of Record: the same snapshot of state and next run.
	/// </summary>
	public static Task RecordAsync(DataContext context, TaskInstance instance, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, ItemClass, (object)new Data { State = instance.State, NextRun = instance.NextRun }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or a null NextRun both give the "not scheduled" text; otherwise the
		// next run is formatted in UK culture.
		var text = data?.NextRun == null
			         ? $"Processing session completed successfully with final state \"{data?.State}\". Next run is not scheduled."
			         : $@"Processing session completed successfully with final state ""{data?.State}"". The next run is scheduled for {data?.NextRun?.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
		return text;
	}
}
