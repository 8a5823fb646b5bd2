/*
 * Records and displays an info history entry (id 1001) for an item marked as completed. Record and
 * RecordAsync store a payload with no user name. Event attaches the entry to a given WorkItem with
 * a user name and the processor details of the current history session. ShowTitle names the user
 * only when one was stored.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkCompleted : HistoryItemBase
{
	#region Constants

	private const int Id = 1001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemMarkCompleted()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Record(DataContext context)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			UserName = null
		});
	}

	public static Task RecordAsync(DataContext context, CancellationToken ct = default)
	{
		// Same payload as Record, written through FastRecordAsync; ct is passed through unchanged.
		return FastRecordAsync(context, Id, ItemClass, null, new Data { UserName = null }, ct);
	}

	public static void Event(DataContext context, WorkItem workItem, string? sourceName, string userName)
	{
		// With no HistorySession, processor type and id are null. With no session or a null
		// ProcessorName, sourceName becomes the processor name.
		Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
		{
			UserName = userName
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Entries written by Record or RecordAsync have a null UserName and so get the plain
		// title.
		return data?.UserName == null ? 
			"Marked as completed" : 
			"Marked as completed by " + data?.UserName;
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public string? UserName { get; set; }
	}

	#endregion
}
