/*
 * Records the outcome of a condition check as a history event and renders it back as a title, an
 * indented text tree and a nested HTML tree. Recording goes through MakeData, which calls the
 * recursive BuildCheckResults to turn the ConditionResultEx tree into ConditionCheckResult
 * entries. MakeData drops a lone entry that has no children and leaves the title empty when the
 * scheme already knows the condition. For display, the payload is read with GetData and names are
 * resolved against the event's Scheme. ShowDetails uses GetDetailsString and DisplayCheckResult,
 * while ShowHtmlDetails uses DisplayHtml and DisplayCheckResultHtml. In the HTML view, solid,
 * dashed and double borders mark And, Or and Not groups, and conditions with no recorded children
 * are expanded from the scheme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;

using BelbeRix;
using BelbeRix.Html;

using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

#region [ HistoryItemConditionResultEx ]

public class HistoryItemConditionResultEx : HistoryItemConditionBase
{
    private const int Id = 5026;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemConditionResultEx() : base(Id, ItemClass)
    {
    }

    public class Data : DataBase
    {
        public bool Result { get; set; }
        public long ElapsedMilliseconds { get; set; }
        /// <summary>
        /// Holds the tree of sub-results built by BuildCheckResults. It is null when only one entry
        /// without children was found, and it is an empty array when nothing was recorded.
        /// </summary>
        public ConditionCheckResult[] CheckResults { get; set; }
        /// <summary>
        /// The operation of the top-level result. It picks the header wording in the text view and
        /// the border style in the HTML view.
        /// </summary>
        public LogicOperationEnum? ResultsOperation { get; set; }
    }

    public static Task RecordAsync(DataContext context, Condition condition, ConditionResultEx result, CancellationToken ct)
    {
        Data data = MakeData(context, condition, result);
        // Passes context.LastGdsSessionDescriptor in the argument slot where the action items pass
        // null.
        return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
    }

    private static Data MakeData(DataContext context, ICondition condition, ConditionResultEx result)
    {
        ConditionCheckResult[] checkResults = BuildCheckResults(context, condition, result);
        if (checkResults.Length == 1 && checkResults[0].NestedResults == null)
            checkResults = null; // Það er nóg að skrá eitt 'match' á titlinum þegar það er 0 undirlið sem voru checked!

        Data data = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
            Result = result.Result,
            CheckResults = checkResults,
            ResultsOperation = result.Operation
        };
        return data;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return "Condition check completed.";
        // The text from GetTitle(scheme, 80) has its line breaks turned into spaces so the title
        // stays on one line. For example, a name "Paid\nin full" becomes: "Paid in full" condition
        // is fulfilled.
        string s = data.GetTitle(historyEvent.GetScheme(context), 80);
        s = s?.ReplaceAll(new[] { '\n', '\r' }, ' ');
        return data.Result ? $"\"{s}\" condition is fulfilled." : $"\"{s}\" condition is not fulfilled.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // A missing payload gives null details. A payload with no check results gives an empty
        // string from GetDetailsString.
        return data == null ? null : GetDetailsString(data.CheckResults, data.ResultsOperation, historyEvent.GetScheme(context));
    }

    /// <summary>
    /// Writes a header line chosen by resultsOperation, then the entries. Every line, the header
    /// included, is preceded by a line break, so non-empty output starts with one. And, Or and Not
    /// raise level to 1, indenting the entries one tab under the header; any other value leaves
    /// them flush. Example for And with A true and B false: a break, the header, then a tab and "A"
    /// is True, then a tab and "B" is False, each on its own line.
    /// </summary>
    internal static string GetDetailsString(ConditionCheckResult[] checkResults, LogicOperationEnum? resultsOperation, Scheme scheme)
    {
        StringBuilder sb = new StringBuilder();
        if (checkResults is { Length: > 0 })
        {
            int level = 0;
            switch (resultsOperation)
            {
                case LogicOperationEnum.And:
                    sb.AppendLine().Append("All conditions must be met for the exit path 'OK'");
                    level++;
                    break;
                case LogicOperationEnum.Or:
                    sb.AppendLine().Append("At least one of the conditions must be met for the exit path 'OK'");
                    level++;
                    break;
                case LogicOperationEnum.Not:
                    sb.AppendLine().Append("Invert result");
                    level++;
                    break;
                default:
                    sb.AppendLine().Append("Checked conditions:");
                    break;
            }
            DisplayCheckResult(sb, checkResults, level, scheme);
        }
        // Null or empty checkResults yield an empty string, not null.
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        Scheme scheme = historyEvent.GetScheme(context);
        StringBuilder sb = new StringBuilder();
        // DisplayHtml writes nothing when CheckResults is null or empty, so such events produce an
        // empty string here.
        DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, scheme);
        return sb.ToString();
    }

    /// <summary>
    /// Flattens a ConditionResultEx tree into display entries, recursing once per level. It first
    /// takes the results whose Condition.Id matches this condition. It then walks
    /// condition.InnerConditions, adding one entry per matching result, or a placeholder with no
    /// outcome when an inner condition has none.
    /// </summary>
    public static ConditionCheckResult[] BuildCheckResults(DataContext context, ICondition condition, ConditionResultEx conditionResult)
    {
        // Returns an empty array rather than null, so callers can read Length without a check. The
        // inner-condition pass below also relies on Results being non-null after this point.
        if (conditionResult.Results == null || conditionResult.Results.Length == 0)
            return Array.Empty<ConditionCheckResult>();
        List<ConditionCheckResult> possibleResults = new List<ConditionCheckResult>();

        // Pass over the 'Results' that belong to this condition:
        foreach (ConditionResultEx r in conditionResult.Results.Where(x => x.Condition.Id == condition.Id))
        {
            // Find sub-conditions ('Results'):
            ICondition cond = r.Condition;
            // The children of each matching result are built recursively against their own
            // conditions and concatenated, giving one flat array per level. subXRes is null when
            // r.Results is null.
            var subXRes = r.Results?.SelectMany(x => BuildCheckResults(context, x.Condition, x)).ToArray();

            string title = cond.CheckTitle(r.CheckedItemName);
            if (string.IsNullOrWhiteSpace(title))
            {
                // No title - só bæta við niðurstöðum!
                if (subXRes != null && subXRes.Length > 0)
                {
                    // A blank title means this level adds no entry of its own. Its children are
                    // lifted one level up into the parent list.
                    possibleResults.AddRange(subXRes);
                }
            }
            else
            {
                ICondition orgCnd = FindCondition(context, cond.Id);
                if (orgCnd != null && title == orgCnd.DisplayName) // Titillinn af skilyrðinu á starfagerðinni er sá sami og nafnið á sjálfu skilyrðinu - sleppa þar með að sýna titilinn aftur
                    title = null;
                // The entry keeps the outcome, the flattened children and r.Operation. That
                // operation later picks the border style of the child group in the HTML view.
                ConditionCheckResult ccr = new ConditionCheckResult(cond.Id, title, r.Result, subXRes, r.Operation);
                possibleResults.Add(ccr);
            }
        }

        // bæta við niðurstöðum frá skilyrðunum sem eru eitthvað inni í condition (inni í Not/Or/Filter)
        if (condition.InnerConditions != null)
        {
            // Inner conditions are matched by Id against the same Results array the first loop
            // scanned.
            foreach (var innerCondition in condition.InnerConditions)
            {
                // leita að niðurstöðum fyrir innra skilyrðið:
                ConditionResultEx[] innerXresults = conditionResult.Results.Where(x => x.Condition.Id == innerCondition.Id).ToArray();
                // Ef ekki eru til niðurstöður fyrir skilyrðið þá skráum við bara skilyrðið
                if (innerXresults.Length == 0)
                {
                    string title = innerCondition.DisplayName;
                    ICondition orgCnd = FindCondition(context, innerCondition.Id);
                    if (orgCnd != null && title == orgCnd.DisplayName) // Titillinn af skilyrðinu á starfagerðinni er sá sami og nafnið á sjálfu skilyrðinu - sleppa þar með að sýna titilinn aftur
                        title = null;
                    // Creates a placeholder with null result, children and operation. The text
                    // view prints only the quoted name without " is ...", and the HTML view may
                    // expand it from the scheme.
                    possibleResults.Add(new ConditionCheckResult(innerCondition.Id, title, null, null, null));
                }
                else
                {
                    // Annars athugum við allar þær niðurstöður sem eru til fyrir skilyrðið
                    foreach (var innerXresult in innerXresults)
                    {
                        // The recursion uses the result's own condition, so its matching children
                        // and inner conditions are collected the same way.
                        ConditionCheckResult[] subXRes = BuildCheckResults(context, innerXresult.Condition, innerXresult);
                        string title = innerCondition.CheckTitle(innerXresult.CheckedItemName);
                        // Here only a null title lifts children upward; unlike the first loop, an
                        // empty or whitespace title still creates an entry.
                        if (title == null)
                        {
                            possibleResults.AddRange(subXRes);
                        }
                        else
                        {
                            ICondition orgCnd = FindCondition(context, innerCondition.Id);
                            if (orgCnd != null && title == orgCnd.DisplayName) // Titillinn af skilyrðinu á starfagerðinni er sá sami og nafnið á sjálfu skilyrðinu - sleppa þar með að sýna titilinn aftur
                                title = null;
                            possibleResults.Add(new ConditionCheckResult(innerCondition.Id, title, innerXresult.Result, subXRes, innerXresult.Operation));
                        }
                    }
                }
            }
        }

        return possibleResults.ToArray();
    }

    /// <summary>
    /// Writes each entry on its own line, indented by level tab characters, as the quoted display
    /// name. " is True" or " is False" follows only when an outcome was recorded, and children
    /// recurse one tab deeper.
    /// </summary>
    public static void DisplayCheckResult(StringBuilder sb, ConditionCheckResult[] conditionCheckResults, int level, Scheme scheme)
    {
        foreach (ConditionCheckResult x in conditionCheckResults)
        {
            sb.AppendLine();
            if (level > 0) // Niðurstöðurnar eru í innri skilyrðum: 
                sb.Append('\t', level);
            sb.AppendFormat("\"{0}\"", x.GetConditionDisplayName(scheme));
            if (x.CheckResult.HasValue)
                sb.AppendFormat(" is {0}", x.CheckResult);
            if (x.NestedResults is { Length: > 0 })
                DisplayCheckResult(sb, x.NestedResults, level + 1, scheme);
        }
    }

    #region [ HTML ]

    /// <summary>
    /// Builds a header pill, light green when mainResult is true and light red otherwise, then a
    /// child container whose left border repeats the header's line style. The style is solid for
    /// And, dashed for Or, double for Not, and none otherwise. And and Or also add a grey Fulfilled
    /// or Not fulfilled badge. The outer div is closed after the header, and a new one is opened
    /// for the children; the final DivEnd closes that child container.
    /// </summary>
    public static void DisplayHtml(StringBuilder sb, bool mainResult, LogicOperationEnum? mainOperation, ConditionCheckResult[] checkResults, Scheme scheme)
    {
        // Null or empty results emit no markup at all, not even the header.
        if (!(checkResults is { Length: > 0 }))
            return;

        sb.DivStart();

        string bordered;
        switch (mainOperation)
        {
            case LogicOperationEnum.And:
                bordered = "border: 1px solid #64748b;display: inline-block;";
                break;
            case LogicOperationEnum.Or:
                bordered = "border: 1px dashed #64748b;display: inline-block;";
                break;
            case LogicOperationEnum.Not:
                bordered = "border: 1px double #64748b;display: inline-block;";
                break;
            default:
                bordered = "display: inline-block;";
                break;
        }
        if (mainResult)
            sb.SpanStart(style: $"padding: 2px 12px;background-color: #A7F3D0;border-radius: 16px;cursor: default;{bordered}");
        else
            sb.SpanStart(style: $"padding: 2px 12px;background-color: #FECACA;border-radius: 16px;cursor: default;{bordered}");
        switch (mainOperation)
        {
            case LogicOperationEnum.And:
                sb.Append("All conditions must be met").SpanEnd();
                sb.Append(' ');
                sb.SpanStart(style: "background: #e2e8f0; border-radius: 4px; padding: 3px 10px; color: #334155; font-weight: 400; font-size: 12px; display: inline-block;");
                sb.Append(mainResult ? "Fulfilled" : "Not fulfilled").SpanEnd();
                sb.DivEnd();
                sb.DivStartStyle("border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;");
                break;
            case LogicOperationEnum.Or:
                sb.Append("At least one of the conditions must be met").SpanEnd();
                sb.Append(' ');
                sb.SpanStart(style: "background: #e2e8f0; border-radius: 4px; padding: 3px 10px; color: #334155; font-weight: 400; font-size: 12px; display: inline-block;");
                sb.Append(mainResult ? "Fulfilled" : "Not fulfilled").SpanEnd();
                sb.DivEnd();
                sb.DivStartStyle("border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;");
                break;
            case LogicOperationEnum.Not:
                sb.Append("Invert result").SpanEnd().DivEnd();
                sb.DivStartStyle("border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;");
                break;
            default:
                sb.Append("Checked conditions:").SpanEnd().DivEnd();
                sb.DivStartStyle("padding-left:1em;margin-left:0.5em;");
                break;
        }

        // Entries start at inner level 1, so top-level entries get one hidden tab.
        DisplayCheckResultHtml(sb, checkResults, 1, scheme);

        sb.DivEnd();
    }
    /// <summary>
    /// Each entry sits in its own padded div. Recorded children get a container whose border is
    /// chosen by NestedOperation.
    /// </summary>
    private static void DisplayCheckResultHtml(StringBuilder sb, ConditionCheckResult[] conditionCheckResults, int innerLevel, Scheme scheme)
    {
        foreach (ConditionCheckResult ccr in conditionCheckResults)
        {
            sb.DivStartStyle("padding-top:8px;");

            if (innerLevel > 0)
            {
                // The tabs go into a span placed far off-screen, so they stay in the markup
                // without shifting the visible layout.
                sb.SpanStart(style: "position:absolute;left:-1000px;");
                sb.InsertTabs(innerLevel).SpanEnd();
            }
            ccr.WriteConditionDisplayNameHtml(sb, scheme);

            if (ccr.NestedResults is { Length: > 0 })
            {
                switch (ccr.NestedOperation)
                {
                    case LogicOperationEnum.And:
                        sb.DivStartStyle("border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                        break;
                    case LogicOperationEnum.Or:
                        sb.DivStartStyle("border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                        break;
                    case LogicOperationEnum.Not:
                        sb.DivStartStyle("border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                        break;
                    default:
                        sb.DivStartStyle("padding-left:1em;margin-left:0.5em;");
                        break;
                }

                DisplayCheckResultHtml(sb, ccr.NestedResults, innerLevel + 1, scheme);
                sb.DivEnd();
            }
            else
            {
                // Er þetta innra skilyrðið sem var tékkað (t.d. NotCondition(Done) - finna core casesið sem var raunverulega tékkað ef það er "single condition"
                ICondition cond = scheme?.FindCondition(ccr.ConditionId);
                if (cond?.InnerConditions != null)
                {

                    // The generated entries carry no outcome and no children, so each one is in
                    // turn expanded from the scheme when rendered. The nesting therefore follows
                    // the scheme's condition tree down to its leaves.
                    ConditionCheckResult[] nestedCres = cond.InnerConditions.Select(c => new ConditionCheckResult(c.Id, c.CheckTitle(null), null, null, null)).ToArray();
                    // A Filter supplies its own operation and a NotCondition maps to Not. Any
                    // other condition gets the plain container without a border.
                    LogicOperationEnum? lo = cond is Filter f ? f.Operation : (cond is NotCondition ? LogicOperationEnum.Not : null);
                    switch (lo)
                    {
                        case LogicOperationEnum.And:
                            sb.DivStartStyle("border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                            break;
                        case LogicOperationEnum.Or:
                            sb.DivStartStyle("border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                            break;
                        case LogicOperationEnum.Not:
                            sb.DivStartStyle("border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;");
                            break;
                        default:
                            sb.DivStartStyle("padding-left:1em;margin-left:0.5em;");
                            break;
                    }
                    DisplayCheckResultHtml(sb, nestedCres, innerLevel + 1, scheme);
                    sb.DivEnd();
                }
            }
            // Closes the per-entry div opened at the start of the loop body, after any child
            // container has been closed.
            sb.DivEnd();
        }
    }

    #endregion

}

#endregion
