/*
 * Records and displays an info history entry (id 1044) for processing paused until a given UTC
 * time. Record and RecordAsync store the pause source and the next run time. ShowTitle formats
 * them.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemPaused : HistoryItemBase
{
	#region Constants

	private const int Id = 1044;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	public HistoryItemPaused()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Record(DataContext context, string source, DateTime nextRunUtc)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			Source = source,
			NextRunUtc = nextRunUtc
		});
	}

	public static Task RecordAsync(DataContext context, string source, DateTime nextRunUtc, CancellationToken ct = default)
	{
		// Same payload as Record; ct is forwarded to FastRecordAsync.
		return FastRecordAsync(context, Id, ItemClass, null, new Data { Source = source, NextRunUtc = nextRunUtc }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or Source prints "Completed." instead of a pause title. Otherwise
		// NextRunUtc is formatted by DateTimeHelper.ToSmartStringUtc with null as the second
		// argument.
		return data?.Source == null ? "Completed." : $"Paused by \"{data.Source}\" till {DateTimeHelper.ToSmartStringUtc(data.NextRunUtc, null)}.";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public required string Source { get; set; }
		/// <summary>
		/// Expected in UTC, since the title formats it with the UTC helper.
		/// </summary>
		public DateTime NextRunUtc { get; set; }
	}

	#endregion

}
