/*
 * Records and renders an Info-class history entry, id 3018, for a start step where thresholds were
 * exceeded. RecordAsync stores the GDS type, currency, all threshold check results and a remark,
 * and returns the created event. Readers filter the results to those with IsExceeded set and OR
 * their threshold actions together: OnGetSpecialIndicator flags Email, while ShowDetails and
 * ShowHtmlDetails list each action and then write every exceeded result through the shared writers
 * of HistoryItemStartStepThresholdsStop.
 */
#nullable enable

using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholds
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public GdsEnum					Gds { get; set; }
		public string?					Currency { get; set; }
		public GdsThresholdCheckResult[]?CheckResults { get; set; }
		public string?					InfiniteRemark { get; set; }
	}

	private const int						Id					        = 3018;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Info;

	public HistoryItemStartStepThresholds()
		: base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Unlike the FastRecordAsync variants, this goes through RecordAsync and hands the created
	/// event, or null, back to the caller.
	/// </summary>
	public static Task<HistoryEvent?> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string currency, GdsThresholdCheckResult[] checkResults, string infiniteRemark, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Gds = gdsSession.GDSType, Currency = currency, CheckResults = checkResults, InfiniteRemark = infiniteRemark }, ct);
	}

	/// <summary>
	/// Returns Email only when at least one exceeded result carries the Email action; any other
	/// combination, or absent data, shows no indicator.
	/// </summary>
	protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var results = data?.CheckResults?.Where(x => x.IsExceeded).ToArray();
		// Null only when data or CheckResults is missing; an empty set of exceeded results still
		// continues and aggregates to None.
		if (results == null)
			return null;

		// Bitwise OR of every exceeded result's action, e.g. one with NoNewPQ and one with Email
		// gives NoNewPQ | Email.
		var action = results.Aggregate(GdsStartActionEnum.None, (current, result) => current | result.Threshold.Action);
		if ((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
		{
			return SpecialIndicatorEnum.Email;
		}

		return null;
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Thresholds have been exceeded.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without stored results there is nothing to list, so no details are shown.
		if (data?.CheckResults == null)
			return null;

		var sb = new StringBuilder();

		// Collect the actions from the effective check results
		sb.AppendLine("Exceeded thresholds lead to the following actions:");
		var results = data.CheckResults.Where(x => x.IsExceeded).ToArray();
		var action = results.Aggregate(GdsStartActionEnum.None, (current, result) => current | result.Threshold.Action);
		// Each action flag is checked independently, so several lines can appear; with no exceeded
		// results none appear and only the headings remain.
		if ((action & GdsStartActionEnum.NoNewPQ) == GdsStartActionEnum.NoNewPQ)
		{
			sb.AppendLine($"\t- Creation of new {GdsSession.PqName(data.Gds)} will be blocked.");
		}
		if ((action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess)
		{
			sb.AppendLine($"\t- Subsequent automatic processing runs will be terminated.");
		}
		if ((action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket)
		{
			sb.AppendLine($"\t- Ticket issuance will be requested.");
		}
		if ((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
		{
			sb.AppendLine($"\t- A notification email will be generated.");
		}

		
		// Each result produces a line
		sb.AppendLine();
		sb.AppendLine("Exceeded thresholds:");
		// The IsExceeded filter is applied again here, so results that passed are never listed.
		foreach (var result in data.CheckResults.Where(x => x.IsExceeded))
		{
			HistoryItemStartStepThresholdsStop.WriteCheckResult(result, sb);
		}

		return sb.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Same content as ShowDetails, built with the HTML history line helpers instead of plain
		// lines.
		if (data?.CheckResults == null)
			return null;

		var sb = new StringBuilder();

		// Collect the actions from the effective check results
		sb.Line("Exceeding the specified cost increase threshold will trigger the following predefined consequences:", 0, HistoryHtmlStyleEnum.Plain);
		var results = data.CheckResults.Where(x => x.IsExceeded).ToArray();
		var action = results.Aggregate(GdsStartActionEnum.None, (current, result) => current | result.Threshold.Action);
		// HasFlag here is equivalent to the masked comparisons used for the other flags.
		if (action.HasFlag(GdsStartActionEnum.NoNewPQ))
		{
			sb.LineStart(1).Append("- Creation of new ").Append(GdsSession.PqName(data.Gds)).Append(" will be blocked.").LineEnd();
		}
		if ((action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess)
		{
			sb.Line($"- Subsequent automatic processing runs will be terminated.", 1, HistoryHtmlStyleEnum.Plain);
		}
		if ((action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket)
		{
			sb.Line($"- Ticket issuance will be requested.", 1, HistoryHtmlStyleEnum.Plain);
		}
		if ((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
		{
			sb.Line($"- A notification email will be generated.", 1, HistoryHtmlStyleEnum.Plain);
		}

		
		// Each result produces a line
		sb.Line(asLine: false);
		sb.Line("Exceeded thresholds:", 0, HistoryHtmlStyleEnum.Plain);
		foreach (var result in data.CheckResults.Where(x => x.IsExceeded))
		{
			HistoryItemStartStepThresholdsStop.WriteCheckResultHtml(result, sb);
		}

		return sb.ToString();
	}
}
