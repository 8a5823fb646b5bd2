/*
 * Records and renders a Warning-class history entry, id 3095, for a start step whose threshold
 * check was skipped because a flag disabled comparing against the original price. RecordAsync
 * stores the step id and threshold name; ShowTitle prefixes the name to a fixed message.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsWithOriginal
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public string?					Name { get; set; }
	}

	private const int						Id					        = 3095;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Warning;

	public HistoryItemStartStepSkipThresholdsWithOriginal()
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
		return data?.Name + ". Threshold check skipped - price comparison disabled by flag.";
	}

	/// <summary>
	/// Details are constant text and do not read the stored event data.
	/// </summary>
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return "A restriction flag was previously set to prohibit using the original price for comparisons.";
	}
}
