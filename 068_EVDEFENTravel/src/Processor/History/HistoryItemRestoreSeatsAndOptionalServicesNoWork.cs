/*
 * Records an informational history event with an empty payload for the case where there were no
 * seats or optional services to restore.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesNoWork : HistoryItemBase
{
	private const int Id = 5605;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{ }

	public HistoryItemRestoreSeatsAndOptionalServicesNoWork() : base(Id, ItemClass) { }

	/// <summary>
	/// The empty Data is passed as the payload, and nothing in this class reads it back; only the
	/// title is overridden.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, CancellationToken ct) => RecordAsync(context, Id, ItemClass, session, new Data(), ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => $"Nothing to restore";
}
