/*
 * Records and displays an info history entry (id 1004) for a work item completed manually by a
 * user. Event stores the user name and ties the entry to the WorkItem and the current processor.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkCompletedManually : HistoryItemBase
{
	#region Constants

	private const int Id = 1004;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemMarkCompletedManually()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Event(DataContext context, WorkItem workItem, string? sourceName, string userName)
	{
		// Processor type and id come from context.HistorySession and are null without one. The
		// name falls back to sourceName when the session or its ProcessorName is null.
		Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
		{
			UserName = userName
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or user name prints "unknown user".
		return $"Manually marked as completed by {data?.UserName ?? "unknown user"}";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public string? UserName { get; set; }
	}

	#endregion
}
