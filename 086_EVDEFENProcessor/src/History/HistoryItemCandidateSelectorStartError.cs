/*
 * Records and renders a warning history entry for a candidate selector that failed to start.
 * RecordAsync stores the scheme's guid and version, the selector id, the error text and an
 * optional next run time as a Data payload, which ShowTitle and ShowDetails later read back from
 * the stored event. ShowTitle resolves the scheme by guid and version when the entry is displayed.
 * When the selector is no longer found, it falls back to the raw selector guid.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Processor.History;

public class HistoryItemCandidateSelectorStartError: HistoryItemBase
{
	private const int Id = 1209;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemCandidateSelectorStartError(): base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, Processor.WF.Scheme scheme, Processor.WF.CandidateSelector selector, string error, DateTime? nextRun, CancellationToken ct) =>
		FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				SchemeGuid = scheme.SchemeGuid,
				SchemeVersion = scheme.VersionNumber,
				SelectorGuid = selector.Id,
				Error = error,
				NextRun = nextRun
			},
			ct);

	public class Data
	{
		public Guid SchemeGuid { get; set; }
		public int SchemeVersion { get; set; }
		public Guid SelectorGuid { get; set; }
		public required string Error { get; set; }
		public DateTime? NextRun { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Without a readable payload, a generic title is returned and no scheme lookup is
		// attempted.
		if (data == null)
			return "Candidate selector could not starts processing.";

		var scheme = Processor.WF.Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
		// A missing scheme or a missing selector list gives null here rather than throwing, and
		// the title then shows empty scheme parts.
		var selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

		return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} ould not starts processing";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var sb = new StringBuilder();
		sb.Append(data.Error)
			.AppendLine();

		// The next-run line is added only when a time was passed at recording.
		if (data.NextRun.HasValue)
			sb.Append("Next run planned on ")
				.Append(data.NextRun.Value.ToSmartStringUtc())
				.AppendLine();

		return sb.ToString();
	}
}
