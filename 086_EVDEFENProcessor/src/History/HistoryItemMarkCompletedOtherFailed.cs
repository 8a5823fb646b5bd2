/*
 * Records and displays an error history entry (id 1003) saying that processing on a named
 * processor could not be stopped. It pairs with the "stopped" entry, id 1002, and uses the same
 * payload shape. Record and RecordAsync store the name; ShowTitle reads it back for the title.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkCompletedOtherFailed : HistoryItemBase
{
	#region Constants

	private const int Id = 1003;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	#endregion

	#region Constructors

	public HistoryItemMarkCompletedOtherFailed()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Record(DataContext context, string stoppedProcessorName)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			StoppedProcessorName = stoppedProcessorName
		});
	}

	public static Task RecordAsync(DataContext context, string stoppedProcessorName, CancellationToken ct = default)
	{
		// Same payload as Record; the token goes straight to FastRecordAsync.
		return FastRecordAsync(context, Id, ItemClass, null, new Data { StoppedProcessorName = stoppedProcessorName }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload prints an empty name between the quotes.
		return $"Cannot stop processing on '{data?.StoppedProcessorName}'.";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public required string StoppedProcessorName { get; set; }
	}

	#endregion
}
