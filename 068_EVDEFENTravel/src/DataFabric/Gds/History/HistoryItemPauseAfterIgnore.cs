/*
 * Logs, as an Info event, the pause in seconds taken after a successful ignore. Record and
 * RecordAsync store the GDS type, the PCC and the delay in Data. ShowTitle shows only the delay,
 * with a generic fallback when Data cannot be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemPauseAfterIgnore : HistoryItemBase
{
	private const int Id = 4114;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemPauseAfterIgnore() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// Blocking version that builds the same payload as RecordAsync.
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
	/// Async version that returns the base helper's task without awaiting it.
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
			return "Pauses after ignore.";
		// Delay is shown in seconds. For example, 10 gives "Pauses for 10 seconds after successful
		// ignore."
		return $"Pauses for {data.Delay} seconds after successful ignore.";
	}

	/// <summary>
	/// Gds and Pcc are kept in the payload even though the title shows only Delay.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public int Delay { get; set; }
	}
}
