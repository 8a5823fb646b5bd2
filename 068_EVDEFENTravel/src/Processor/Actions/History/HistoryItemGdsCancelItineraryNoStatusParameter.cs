/*
 * Records a warning-class history event saying segment statuses were not set. The record methods
 * store null data and return the created HistoryEvent. Only the fixed title is rendered, since
 * this class overrides no detail methods.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCancelItineraryNoStatusParameter: HistoryItemBase
{
	private const int Id = 5222;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemGdsCancelItineraryNoStatusParameter(): base(Id, ItemClass)
	{
	}

	public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
	{
		return Record(context, Id, ItemClass, gdsSession, null);
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, gdsSession, null, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Segment statuses not set.";
	}
}
