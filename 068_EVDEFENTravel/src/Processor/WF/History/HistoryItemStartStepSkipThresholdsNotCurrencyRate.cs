/*
 * Records and renders a Debug-class history entry, id 3190, noting that a start step skipped a
 * threshold check because currency rates had not changed. RecordAsync stores only the step id and
 * threshold name, which ShowTitle reads back.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsNotCurrencyRate
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public string?					Name { get; set; }
	}

	private const int						Id					        = 3190;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Debug;

	public HistoryItemStartStepSkipThresholdsNotCurrencyRate()
		: base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsStartStep step, string skippedThreshold, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id, Name = skippedThreshold }, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Null data or Name concatenates as empty, so the title then begins with '. '.
		return data?.Name + ". Threshold check skipped - no currency rate changes.";
	}
}
