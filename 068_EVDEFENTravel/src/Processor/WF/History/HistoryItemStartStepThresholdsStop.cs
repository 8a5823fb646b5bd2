/*
 * Records and renders the history event raised when price thresholds stop a start step.
 * RecordAsync packs the step id, all threshold check results and an optional remark into Data.
 * ShowDetails and ShowHtmlDetails later read that Data back from the event and lay it out as plain
 * text or as styled HTML lines. Both renderers list the exceeded thresholds whose action carries
 * the StopProcess flag first, then the remark, then any other exceeded ones. Each result is
 * formatted by WriteCheckResult or its HTML counterpart.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepThresholdsStop : HistoryItemStepBase
	{
		/// <summary>
		/// The same Id and class are handed to the base constructor and to RecordAsync.
		/// </summary>
		private const int Id = 3017;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepThresholdsStop()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsThresholdCheckResult[] checkResults, string infiniteRemark, CancellationToken ct = default)
		{
			// The whole checkResults array is stored, including thresholds that were not exceeded;
			// the renderers filter those out when displaying.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, CheckResults = checkResults, InfiniteRemark = infiniteRemark }, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "Thresholds are exceeded";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Thresholds are exceeded. Further automatic processing has been terminated.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Missing data or missing results yield null details rather than an empty heading.
			if (data?.CheckResults == null)
				return null;

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Exceeded thresholds leading to the stop:");
			// A result counts as stopping only if it is exceeded and every bit of StopProcess is
			// set in its action. For example, an action holding StopProcess plus another flag
			// still matches, while an exceeded threshold without StopProcess falls into the second
			// group.
			foreach (GdsThresholdCheckResult result in data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess))
			{
				WriteCheckResult(result, sb);
			}
			// The remark is written once, after the stopping group and before the others, indented
			// by one tab.
			if (!string.IsNullOrWhiteSpace(data.InfiniteRemark))
				sb.Append('\t').AppendLine(data.InfiniteRemark);
			// This is the same flag test negated, so each exceeded result lands in exactly one of
			// the two groups; results with IsExceeded false appear in neither.
			GdsThresholdCheckResult[] others = data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) != GdsStartActionEnum.StopProcess).ToArray();
			// The second heading is written only when at least one such result exists.
			if (others.Length > 0)
			{
				sb.AppendLine("Others exceeded thresholds:");
				foreach (GdsThresholdCheckResult result in others)
				{
					WriteCheckResult(result, sb);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Writes one result as its threshold name, followed by tab-indented lines and a closing
		/// blank line.
		/// </summary>
		public static void WriteCheckResult(GdsThresholdCheckResult result, StringBuilder sb)
		{
			sb.AppendLine(result.Threshold.Name);
			// An infinite absolute excess means no comparison is possible, so only the previous
			// value is shown and the current cost is reported as undefined.
			if (result.AbsoluteExceed.IsInfinity)
			{
				sb.AppendLine("\tIt is impossible to make a comparison.");
				sb.Append('\t').Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).AppendLine(", while the current cost remains undefined.");
			}
			else
			{
				// The percentage uses N1 format with one decimal place, so 12.345 prints as 12.3%.
				sb.Append('\t').Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).Append(", while the current cost is ").Append(result.ShowCurrentValue()).Append(", representing an increase of ").Append(result.AbsoluteExceed.ToMoneyString(MoneyStyles.WithCurrency)).Append(" or ").AppendLine($"{result.PercentExceed:N1}%.");
			}
			// The optional message goes one level deeper, under two tabs.
			if (!string.IsNullOrWhiteSpace(result.Message))
				sb.Append('\t').Append('\t').AppendLine(result.Message);
			sb.AppendLine();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			// Mirrors ShowDetails, but builds the lines through the HTML history helpers, using
			// indent levels and styles instead of tabs.
			Data data = GetData<Data>(historyEvent);
			if (data?.CheckResults == null)
				return null;

			StringBuilder sb = new StringBuilder();
			sb.Line("Exceeded thresholds leading to the stop:");
			foreach (GdsThresholdCheckResult result in data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess))
			{
				WriteCheckResultHtml(result, sb);
			}
			if (!string.IsNullOrWhiteSpace(data.InfiniteRemark))
				sb.Line(data.InfiniteRemark, 1, HistoryHtmlStyleEnum.Error);

			GdsThresholdCheckResult[] others = data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) != GdsStartActionEnum.StopProcess).ToArray();
			if (others.Length > 0)
			{
				sb.AppendLine("Others exceeded thresholds:");
				foreach (GdsThresholdCheckResult result in others)
				{
					WriteCheckResultHtml(result, sb);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// The HTML counterpart of WriteCheckResult puts the name at level 1 in ItemRef style, the
		/// comparison at level 2, and the message at level 3 in Comment style, then adds an empty
		/// line.
		/// </summary>
		public static void WriteCheckResultHtml(GdsThresholdCheckResult result, StringBuilder sb)
		{
			sb.Line(result.Threshold.Name, 1, HistoryHtmlStyleEnum.ItemRef);
			if (result.AbsoluteExceed.IsInfinity)
			{
				sb.Line("It is impossible to make a comparison.", 2);
				sb.LineStart(2).Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).Append(", while the current cost remains undefined.").LineEnd();
			}
			else
			{
				// The absolute and percentage increases are wrapped in the ItemRef style, while
				// the rest of the sentence stays plain.
				sb.LineStart(2).Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue())
					.Append(", while the current cost is ").Append(result.ShowCurrentValue())
					.Append(", representing an increase of ").Text(HistoryHtmlStyleEnum.ItemRef, result.AbsoluteExceed.ToMoneyString(MoneyStyles.WithCurrency))
					.Append(" or ").Text(HistoryHtmlStyleEnum.ItemRef, $"{result.PercentExceed:N1}%.")
					.LineEnd();
			}
			if (!string.IsNullOrWhiteSpace(result.Message))
				sb.Line(result.Message, 3, HistoryHtmlStyleEnum.Comment);
			sb.Line();
		}

		/// <summary>
		/// The payload is stored with the event and read back through GetData. StepId comes from
		/// DataBase and is set by the static recording helper.
		/// </summary>
		public class Data : DataBase
		{
			public GdsThresholdCheckResult[] CheckResults { get; set; }
			public string InfiniteRemark { get; set; }
		}
	}
}
