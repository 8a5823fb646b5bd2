/*
 * Records and displays an info history entry (id 1002) saying that processing on a named processor
 * was stopped. Record and RecordAsync store the processor name in Data through FastRecord or
 * FastRecordAsync. ShowTitle reads the name back for the title.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemMarkCompletedOther : HistoryItemBase
{
	#region Constants

	private const int Id = 1002;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemMarkCompletedOther()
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
		return FastRecordAsync(context, Id, ItemClass, null, new Data { StoppedProcessorName = stoppedProcessorName }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without a payload the quotes stay empty: "Processing on '' is stopped."
		return $"Processing on '{data?.StoppedProcessorName}' is stopped.";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		/// <summary>
		/// Required, so every payload built here carries the stopped processor's name.
		/// </summary>
		public required string StoppedProcessorName { get; set; }
	}

	#endregion
}
