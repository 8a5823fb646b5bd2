/*
 * An error history item for a paused run that cannot resume because its pause step is no longer in
 * the scheme. It takes a raw step Guid and a description of the processed item instead of a Step.
 * Its Data is a standalone class that declares its own StepId rather than deriving from DataBase.
 * ShowTitle names the processed item when one is given, and ShowDetails picks between two
 * explanations based on the event's class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemPauseRestoreFatal : HistoryItemStepBase
{
	private const int Id = 1063;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemPauseRestoreFatal() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, Guid stepId, string processedItem, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, null, new Data { StepId = stepId, ProcessedItem = processedItem }, ct);
	}

	public static HistoryEvent Record(DataContext context, Guid stepId, string? processedItem)
	{
	    return Record(context, Id, ItemClass, null, new Data
	    {
	        StepId = stepId,
	        ProcessedItem = processedItem
	    });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		
		// A null payload or a blank item description selects the general sentence.
		return String.IsNullOrWhiteSpace(data?.ProcessedItem) ?
			"Processing could not be resumed after the pause."
			:
			"Processing of " + data.ProcessedItem + " could not be resumed after the pause.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Both Record methods here write ItemClass Error, so the events they create get the first
		// text, which says automatic processing stopped and suggests a forced run. Events of any
		// other class get the restart text.
		return historyEvent.EventClass == WorkHistoryItemClassEnum.Error ?
			"The scheme was edited and the pause step was removed while the processing was paused.\n" +
			"Further automatic processing has been terminated due to serious error on the scheme.\n\n" +
			"You can restart processing from the Start stage of the scheme by force run in the dashboard."
			:
			"The scheme was edited and the pause step was removed while the processing was paused.\n" +
			"Scheme will be restarted from the start stage.";
	}

	/// <summary>
	/// Does not derive from DataBase, so it declares StepId itself.
	/// </summary>
	public class Data
	{
		public Guid StepId { get; set; }
		public string ProcessedItem { get; set; }
	}
}
