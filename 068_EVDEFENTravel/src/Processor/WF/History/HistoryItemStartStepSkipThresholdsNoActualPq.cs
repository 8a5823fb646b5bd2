/*
 * Records and renders a Debug-class history entry for a start step whose threshold check was
 * skipped over an invalid or outdated PQ. RecordAsync stores the step id, threshold name and PQ
 * name under id 3193; ShowTitle reads them back to pick singular or plural wording.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsNoActualPq
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public string?					Name { get; set; }
		public string?					PqName { get; set; }
	}

	private const int						Id					        = 3193;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Debug;

	public HistoryItemStartStepSkipThresholdsNoActualPq()
		: base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsStartStep step, string skippedThreshold, string pqName, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id, Name = skippedThreshold, PqName = pqName }, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Names not ending in 's' get singular wording; a null PqName yields null rather than
		// false here, so it takes the plural text with 'masks'.
		if (data?.PqName?.EndsWith('s') == false)
			return data?.Name + ". Threshold check skipped - " + (data?.PqName ?? "mask") + " is not valid and/or not from today.";

		return data?.Name + ". Threshold check skipped - not all " + (data?.PqName ?? "masks") + " are valid and up-to-date.";
	}
}
