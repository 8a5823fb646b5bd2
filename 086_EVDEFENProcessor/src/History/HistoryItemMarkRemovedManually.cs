/*
 * Records and displays an info history entry (id 1039) for a marker removed by hand. Event ties
 * the entry to a WorkItem and stores the user name and the marker. ShowTitle prints both.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkRemovedManually : HistoryItemBase
{
	#region Constants

	private const int Id = 1039;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemMarkRemovedManually()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Event(DataContext context, WorkItem workItem, string? sourceName, string userName,
		string marker)
	{
		// Processor type and id are null when there is no HistorySession. The processor name falls
		// back to sourceName.
		Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
		{
			UserName = userName,
			Marker = marker
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Missing values render as empty text, e.g. a null payload gives: Marker "" is manually
		// removed by
		return $"Marker \"{data?.Marker}\" is manually removed by {data?.UserName}";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public string? UserName { get; set; }
		public required string Marker { get; set; }
	}

	#endregion
}
