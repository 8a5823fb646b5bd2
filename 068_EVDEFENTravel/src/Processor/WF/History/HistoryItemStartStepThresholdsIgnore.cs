/*
 * Records and renders a Warning-class history entry, id 3080, stating that a start step's
 * threshold check was canceled because of offline changes. Only the step id and GDS session are
 * stored, and the title is constant.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholdsIgnore
	: HistoryItemStepBase
{
	/// <summary>
	/// Adds no fields; the step id from DataBase is all it carries.
	/// </summary>
	public class Data
		: DataBase
	{
	}

	private const int						Id					        = 3080;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Warning;

	public HistoryItemStartStepThresholdsIgnore()
		: base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id }, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Check thresholds canceled due to offline changes.";
	}
}
