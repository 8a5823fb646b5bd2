/*
 * Logs, as an Info event, how many seconds processing pauses after accepting schedule changes.
 * Only an async record method exists, and Data holds just the delay. ShowTitle shows the delay, or
 * a generic sentence when Data cannot be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemPauseAfterAcceptingScheduleChanges : HistoryItemBase
{
	private const int Id = 4119;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemPauseAfterAcceptingScheduleChanges() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, int delay, CancellationToken ct)
	{
		// The session goes to the base helper, but its GDS type is not stored in Data.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Delay = delay
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Generic title used when the payload cannot be read.
		if (data == null)
			return "Pauses after accepting schedule changes.";
		// Delay is read as seconds; for example, 30 gives "Pauses for 30 seconds after accepting
		// schedule changes."
		return $"Pauses for {data.Delay} seconds after accepting schedule changes.";
	}

	public class Data
	{
		public int Delay { get; set; }
	}
}
