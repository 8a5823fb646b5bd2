/*
 * Logs, as an Info event, the pause in seconds taken after a successful commit. Record and
 * RecordAsync store the same payload: GDS type, PCC and delay. ShowTitle shows only the delay,
 * with a generic fallback when Data cannot be read, and ShowDetails returns nothing.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemPauseAfterCommit : HistoryItemBase
{
	private const int Id = 4101;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemPauseAfterCommit() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// Blocking version. It passes the same Id, class and payload to FastRecord as RecordAsync
	/// passes to FastRecordAsync.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, string pcc, int delay)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			Delay = delay
		});

	}

	/// <summary>
	/// Async version returning the base helper's task directly.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, int delay, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			Delay = delay
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Generic title used when the payload cannot be read.
		if (data == null)
			return "Pauses after commit.";
		// Only the delay, in seconds, is shown. For example, 5 gives "Pauses for 5 seconds".
		return $"Pauses for {data.Delay} seconds after successfully changes commit.";
	}

	public class Data
	{
		/// <summary>
		/// Gds and Pcc are stored with the event but are not used by the title.
		/// </summary>
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public int Delay { get; set; }
	}

	/// <summary>
	/// No details for this item.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent) => null;
}
