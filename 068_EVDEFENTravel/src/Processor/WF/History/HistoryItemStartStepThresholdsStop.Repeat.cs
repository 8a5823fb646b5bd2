/*
 * Records and renders a history event, classed as an error, for a start step that stopped because
 * threshold checks were exceeded. Record packs the step id, the check results and an optional
 * remark into Data. ShowDetails and ShowHtmlDetails read that Data back and list the exceeded
 * results in two groups: those whose threshold action carries the StopProcess flag, then the rest.
 * The two static writers format one result each, one as plain text and the other through the HTML
 * line helpers.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepThresholdsStop : HistoryItemStepBase
	{
		/// <summary>
		/// Id and ItemClass go both to the base constructor and to Record, so the stored event and
		/// this renderer carry the same pair.
		/// </summary>
		private const int Id = 3017;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepThresholdsStop()
			: base(Id, ItemClass)
		{
		}


		public class Data : DataBase
		{
			public GdsThresholdCheckResult[] CheckResults { get; set; }
			/// <summary>
			/// Optional remark, written indented right after the stopping group; blank or
			/// whitespace-only text is skipped.
			/// </summary>
			public string InfiniteRemark { get; set; }
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsThresholdCheckResult[] checkResults, string infiniteRemark)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
					{
						StepId = step.Id,
						CheckResults = checkResults,
						InfiniteRemark = infiniteRemark
					}
				);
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
			var data = historyEvent.GetData<Data>();
			// With no stored data or no results, the method returns null rather than a header with
			// no entries.
			if (data?.CheckResults == null) return null;

			var sb = new StringBuilder();
			sb.AppendLine("Exceeded thresholds leading to the stop:");
			// Bitwise test: a result joins this group when it is exceeded and its Action has the
			// StopProcess bit set, whatever other bits are also set. Results that are not exceeded
			// are left out of both groups.
			foreach (var result in data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess))
			{
				WriteCheckResult(result, sb);
			}

			if (!string.IsNullOrWhiteSpace(data.InfiniteRemark))
				sb.Append('\t').AppendLine(data.InfiniteRemark);

			// This filter is the complement of the first one among exceeded results, so each
			// exceeded result is written exactly once.
			var others = data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) != GdsStartActionEnum.StopProcess).ToArray();
			if (others.Length > 0)
			{
				sb.AppendLine("Others exceeded thresholds:");

				foreach (var result in others)
				{
					WriteCheckResult(result, sb);
				}
			}
			return sb.ToString();
		}


		/// <summary> writes out the result </summary>
		public static void WriteCheckResult(GdsThresholdCheckResult result, StringBuilder sb)
		{
			sb.AppendLine(result.Threshold.Name);
			// An infinite absolute exceed means the current cost could not be determined, so no
			// current value, increase or percentage is printed.
			if (result.AbsoluteExceed.IsInfinity)
			{
				sb.AppendLine("\tIt is impossible to make a comparison.");
				sb.Append('\t').Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).AppendLine(", while the current cost remains undefined.");
			}
			else
			{
				// N1 gives one decimal place with culture group separators; under an English
				// culture, 12.345 prints as 12.3% and 1234.56 as 1,234.6%.
				sb.Append('\t').Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).Append(", while the current cost is ").Append(result.ShowCurrentValue())
					.Append(", representing an increase of ").Append(result.AbsoluteExceed.ToMoneyString()).Append(" or ").AppendLine($"{result.PercentExceed:N1}%.");
			}

			if (!string.IsNullOrWhiteSpace(result.Message))
				sb.Append('\t').Append('\t').AppendLine(result.Message);
			// The empty line separates consecutive results in the output.
			sb.AppendLine();
		}


		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data?.CheckResults == null) return null;

			var sb = new StringBuilder();
			// This uses the same grouping and filters as ShowDetails. The depth number passed to
			// Line and LineStart is one more than the tab count the text writer uses: 1 for names
			// and the remark, 2 for value lines, 3 for messages.
			sb.Line("Exceeded thresholds leading to the stop:");
			foreach (var result in data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess))
			{
				WriteCheckResultHtml(result, sb);
			}

			if (!string.IsNullOrWhiteSpace(data.InfiniteRemark))
				sb.Line(data.InfiniteRemark, 1, HistoryHtmlStyleEnum.ListItem);

			var others = data.CheckResults.Where(x => x.IsExceeded && (x.Threshold.Action & GdsStartActionEnum.StopProcess) != GdsStartActionEnum.StopProcess).ToArray();
			if (others.Length > 0)
			{
				sb.AppendLine("Others exceeded thresholds:");

				foreach (var result in others)
				{
					WriteCheckResultHtml(result, sb);
				}
			}
			return sb.ToString();
		}


		/// <summary> writes out the result </summary>
		public static void WriteCheckResultHtml(GdsThresholdCheckResult result, StringBuilder sb)
		{
			sb.Line(result.Threshold.Name, 1, HistoryHtmlStyleEnum.Bold);
			if (result.AbsoluteExceed.IsInfinity)
			{
				sb.Line("It is impossible to make a comparison.", 2);
				sb.LineStart(2).Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).Append(", while the current cost remains undefined.").LineEnd();
			}
			else
			{
				// The increase amount and percentage go in bold Text runs, and LineEnd closes the
				// line opened by LineStart(2).
				sb.LineStart(2).Append(result.PreviousValueName).Append(" was ").Append(result.ShowPreviousValue()).Append(", while the current cost is ").Append(result.ShowCurrentValue())
					.Append(", representing an increase of ").Text(HistoryHtmlStyleEnum.Bold, result.AbsoluteExceed.ToMoneyString()).Append(" or ")
					.Text(HistoryHtmlStyleEnum.Bold, $"{result.PercentExceed:N1}%.").LineEnd();
			}

			if (!string.IsNullOrWhiteSpace(result.Message))
				sb.Line(result.Message, 3, HistoryHtmlStyleEnum.Italic);
			sb.Line(false);
		}
	}
}
