/*
 * An info history item that logs the outcome of a conditions step. Record and RecordAsync both go
 * through MakeData, which builds per-check results with HistoryItemConditionResultEx from the
 * step's filter. MakeData stores those results with the step id, the overall boolean and the
 * combining operation. The record is then written through FastRecord, tagged with
 * context.LastGdsSessionDescriptor. The Show methods read the Data back. The title says whether
 * the step was fulfilled; plain details need both check results and an operation; HTML details are
 * rendered even when the check results were dropped.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemConditionsStepResult : HistoryItemStepBase
{
	private const int Id = 3141;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemConditionsStepResult() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, ConditionsStep step, ConditionResultEx result, CancellationToken ct)
	{
		var data = MakeData(context, step, result);
		return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
	}

	private static Data MakeData(DataContext context, ConditionsStep step, ConditionResultEx result)
	{
		var checkResults = HistoryItemConditionResultEx.BuildCheckResults(context, step.Filter, result);
		// A single check with no nested results is replaced by null, so ShowDetails returns null
		// for such an event.
		if (checkResults.Length == 1 && checkResults[0].NestedResults == null)
		{
			// if single const with single check - no details needed. 
			checkResults = null;
		}
		
		var stepData = new Data
		{
			StepId = step.Id,
			Result = result.Result,
			CheckResults = checkResults,
			ResultsOperation = result.Operation
		};

		return stepData;
	}

	public static void Record(DataContext context, ConditionsStep step, ConditionResultEx result)
	{
	    Data data = MakeData(context, step, result);
	    FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return "Conditions step check completed.";
		}

		// Newlines and carriage returns become spaces so a multi-line step title fits on one line;
		// the null-conditional keeps a missing title null.
		var stepTitle = data.GetTitle(historyEvent.GetScheme(context))?.ReplaceAll(new[] { '\n', '\r' }, ' ');
		return data.Result ? "\"" + stepTitle + "\" conditions step is fulfilled." : "\"" + stepTitle + "\" conditions step is not fulfilled.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without stored check results or an operation there is nothing to itemise, so no details
		// are shown.
		if (data?.CheckResults == null || !data.ResultsOperation.HasValue)
		{
			return null;
		}

		var scheme = historyEvent.GetScheme(context);
		return HistoryItemConditionResultEx.GetDetailsString(data.CheckResults, data.ResultsOperation, scheme);
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}

		var scheme = historyEvent.GetScheme(context);
		var sb = new StringBuilder();
		// DisplayHtml gets the overall result even when CheckResults is null, which happens for
		// the single-check case handled in MakeData.
		HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, scheme);
		return sb.ToString();
	}

	public class Data : DataBase
	{
		public bool Result { get; set; }
		/// <summary>
		/// Marked Obsolete; MakeData sets neither this nor ElapsedMilliseconds.
		/// </summary>
		[Obsolete]
		public string ExitName { get; set; }
		[Obsolete]
		public long ElapsedMilliseconds { get; set; }
		public ConditionCheckResult[] CheckResults { get; set; }
		public LogicOperationEnum? ResultsOperation { get; set; }
	}
}
