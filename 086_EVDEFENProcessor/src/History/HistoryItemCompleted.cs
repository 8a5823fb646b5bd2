/*
 * Records that processing completed, with the name of what completed it and the time of the next
 * run, and renders both in the title using the UK culture.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemCompleted: HistoryItemBase
{
	private const int Id = 1043;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCompleted(): base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, string source, DateTime nextRunUtc, CancellationToken ct = default) =>
		FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				Source = source,
				NextRunUtc = nextRunUtc
			},
			ct);

	public class Data
	{
		public required string Source { get; set; }
		public DateTime NextRunUtc { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// A null Source is handled like a missing payload, so the next run time is never shown
		// without its source.
		return data == null || data.Source == null
			? "Completed."
			: $"Completed by \"{data.Source}\". The next run is scheduled for {data.NextRunUtc.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
	}
}
