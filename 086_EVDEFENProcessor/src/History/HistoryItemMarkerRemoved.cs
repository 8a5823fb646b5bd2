/*
 * Records and displays an info history entry (id 1038) for a removed marker. Record and
 * RecordAsync store only the marker, with a null user. Event ties the entry to a WorkItem and also
 * stores the user name and processor details from the current history session. ShowTitle mentions
 * the user only when one was stored.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkerRemoved : HistoryItemBase
{
	#region Constants

	private const int Id = 1038;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemMarkerRemoved()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Record(DataContext context, string marker)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			UserName = null,
			Marker = marker
		});
	}

	public static Task RecordAsync(DataContext context, string marker, CancellationToken ct = default)
	{
		// Same payload as Record; ct is passed on to FastRecordAsync.
		return FastRecordAsync(context, Id, ItemClass, null, new Data { UserName = null, Marker = marker }, ct);
	}

	public static void Event(DataContext context, WorkItem workItem, string? sourceName, string userName,
		string marker)
	{
		// sourceName is used only when the session or its ProcessorName is null.
		Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
		{
			UserName = userName,
			Marker = marker
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A null UserName, as written by Record, gives e.g. Marker "X" is removed. A user "Ann"
		// gives Marker "X" is removed by Ann.
		return data?.UserName == null
			? $"Marker \"{data?.Marker}\" is removed."
			: $"Marker \"{data?.Marker}\" is removed by {data?.UserName}.";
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
