/*
 * Records the outcome of a conditions step as a Detail-class history event and renders it back as
 * a title, plain-text details and HTML. Record builds the payload with MakeData and hands it to
 * FastRecord together with the context's LastGdsSessionDescriptor. The Show methods read the same
 * payload back with GetData and pass the check results and logic operation to
 * HistoryItemConditionResultEx for formatting. The step title is resolved from the event's scheme
 * each time the event is shown.
 */
using System.Text;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemConditionsStepResult : HistoryItemStepBase
{
    private const int Id = 3141;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Detail;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemConditionsStepResult() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, ConditionsStep step, ConditionResultEx result)
    {
        // The payload is built before recording; unlike the other step items, this one passes
        // context.LastGdsSessionDescriptor rather than null.
        Data data = MakeData(context, step, result);
        FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
    }

    private static Data MakeData(DataContext context, ConditionsStep step, ConditionResultEx result)
    {
        // Per-check results come from the step's filter matched against the evaluated result, so
        // they can hold nested results for grouped conditions.
        var results = HistoryItemConditionResultEx.BuildCheckResults(context, step.Filter, result);
        // if result consist of one check and now collapse nested - don't show this in history
        if (results.Length == 1 && results[0].NestedResults == null)
            results = null;

        // When the results were dropped above, CheckResults stays null; ShowDetails then returns
        // null, and only Result and ResultsOperation are kept for display.
        var data = new Data
        {
            StepId = step.Id,
            Result = result.Result,
            CheckResults = results,
            ResultsOperation = result.Operation
        };

        return data;

    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a payload there is no step id or result, so a generic text is returned.
        if (data is null) return "Conditions step check completed.";

        var stepTitle = data.GetTitle(historyEvent.GetScheme(context));
        // Line breaks become spaces so the quoted title stays on one line, e.g. "Check\r\nAmount"
        // becomes "Check  Amount".
        stepTitle = stepTitle?.ReplaceAll(['\n', '\r'], ' '); // removing new lines from title
        return data.Result
            ? $"\"{stepTitle}\" conditions step is fulfilled."
            : $"\"{stepTitle}\" conditions step is not fulfilled.";
    }

    /// <inheritdoc/>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details need both the check results and the operation that joins them, so a collapsed
        // single check yields no details.
        if (data?.CheckResults == null || !data.ResultsOperation.HasValue) return null;
        return HistoryItemConditionResultEx.GetDetailsString(data.CheckResults, data.ResultsOperation, historyEvent.GetScheme(context));
    }

    /// <inheritdoc/>
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        // The HTML is built even when CheckResults or ResultsOperation are null; both are passed
        // through as they are.
        HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
        return sb.ToString();
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
        /// <summary>
        /// Overall outcome of the step; it chooses between the "fulfilled" and "not fulfilled"
        /// titles.
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// Obsolete.
        /// </summary>
        [Obsolete]
        public string? ExitName { get; set; }

        /// <summary>
        /// Obsolete.
        /// </summary>
        [Obsolete]
        public long ElapsedMilliseconds { get; set; }

        /// <summary>
        /// Results of conditions.
        /// </summary>
        public ConditionCheckResult[]? CheckResults { get; set; }

        /// <summary>
        /// Logic operation between results of conditions. Collapse on title and details if null.
        /// </summary>
        public LogicOperationEnum? ResultsOperation { get; set; }
    }
}
