/*
 * Records and renders a Trace-class history entry, id 3015, for a start step whose thresholds were
 * checked and not exceeded. RecordAsync stores only the step id with the GDS session, and the
 * title is constant.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholdsOk
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
	}

	private const int						Id					        = 3015;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Trace;

	public HistoryItemStartStepThresholdsOk()
		: base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, CancellationToken ct)
	{
		// Records through FastRecordAsync; unlike the exceeded case, no event is returned to the
		// caller.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id }, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Thresholds are not exceeded.";
	}
}
