/*
 * Records a Debug-class history entry with an empty payload and no session, shown only under the
 * fixed title "Cannot determine carrier code".
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvaluatingActionRestoreBrandNoCarrier() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	public static Task RecordAsync(DataContext context, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct: ct);
	}

	public class Data
	{
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot determine carrier code";
	}
}
