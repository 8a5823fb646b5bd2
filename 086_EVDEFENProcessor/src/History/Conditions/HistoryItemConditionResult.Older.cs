/*
 * Records, and then displays, the outcome of checking a condition together with its elapsed time
 * and a tree of nested results; the type is marked obsolete in favour of
 * HistoryItemConditionResultEx. MakeData turns the condition into that tree through the recursive
 * ProcessCondition, ProcessFilter and ProcessNot. Each node's result is taken by Id from the
 * conditions that were actually checked. ShowDetails walks the stored tree with DisplayCheckResult
 * and indents each nesting level with tabs. CS0612 is suppressed so that obsolete members can be
 * used without warnings.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Core.Serializators;
using EVDEFEN.Processor.Services.Availability;
using System;
using System.Linq;
using System.Text;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Processor.History.Conditions
{
#pragma warning disable CS0612
    /// <summary>
    /// Запись в специальной истории, информирующая о проверке условия подпроцесса и результате его выполнения.
    /// </summary>
    /// <remarks>
    /// <para><b>Важно!</b> Устарела. Заменена на <see cref="HistoryItemConditionResultEx"/>.</para>
    /// </remarks>
    [Obsolete("Changed by " + nameof(HistoryItemConditionResultEx))]
    public class HistoryItemConditionResult : HistoryItemConditionBase
    {
        /// <summary>
        /// Hides the inherited Id; it is passed to the base constructor to identify this entry
        /// type.
        /// </summary>
        private new const int Id = 5023;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.PerformanceMonitoring | WorkHistoryItemClassEnum.ProcessRuleInfo;

        /// <summary>
        /// Сведения о результате проверки условия.
        /// </summary>
        public class Data : DataBase
        {
            /// <summary>
            /// Результат проверки условия.
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// Время проверки условия (включая вложенные условия).
            /// </summary>
            public long ElapsedMilliseconds { get; set; }

            /// <summary>
            /// Результаты проверки условия и вложенных условий.
            /// </summary>
            public required ConditionCheckResult CheckResults { get; set; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public HistoryItemConditionResult() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Подготовить данные для проверки условия.
        /// </summary>
        public static Data MakeData(DataContext context, Condition condition, ConditionResult result) => new()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(),
            Result = result.Result,
            ElapsedMilliseconds = result.ElapsedMilliseconds,
            CheckResults = ProcessCondition(condition, result.CheckedConditions)
        };
        
        /// <summary>
        /// Dispatches on the runtime type; Filter and NotCondition recurse into their children,
        /// while any other condition becomes a leaf node.
        /// </summary>
        private static ConditionCheckResult ProcessCondition(Condition condition,
            ProcessedCondition[] checkedConditions)
        {
            switch (condition)
            {
                case Filter filter:
                    return
                        ProcessFilter(filter, checkedConditions);
                case NotCondition not:
                    return
                        ProcessNot(not, checkedConditions);
                default:
                    // A condition missing from checkedConditions gets a null result, which
                    // DisplayCheckResult then leaves out; if an id appears more than once, the
                    // first match is used.
                    return new ConditionCheckResult(condition.Id, condition.DisplayName,
                        checkedConditions.FirstOrDefault(x => x.Condition.Id == condition.Id)?.Result);
            }
        }

        private static ConditionCheckResult ProcessNot(NotCondition not, ProcessedCondition[] checkedConditions)
        {
            // A null operand yields a Not node without nested results.
            var checkResult = not.Operand == null ? null : ProcessCondition(not.Operand, checkedConditions);

            return new (not.Id, "Inverse of condition",
                checkedConditions.FirstOrDefault(x => x.Condition.Id == not.Id)?.Result, checkResult == null ? null : [checkResult], LogicOperationEnum.Not);
        }

        private static ConditionCheckResult ProcessFilter(Filter filter, ProcessedCondition[] checkedConditions)
        {
            // A filter with a single child collapses to that child, so the filter's own id and
            // result are dropped; for example, a filter holding only C produces C's node directly.
            if (filter.Conditions.Count == 1)
                return ProcessCondition(filter.Conditions[0], checkedConditions);

            var rets = new System.Collections.Generic.List<ConditionCheckResult>();
            foreach (var condition in filter.Conditions)
            {
                rets.Add(ProcessCondition(condition, checkedConditions));
            }
            // Any operation other than And gets the "at least one" text, but the actual operation
            // is still stored on the node.
            return new (filter.Id,
                filter.Operation == LogicOperationEnum.And
                    ? "All conditions must be met"
                    : "At least one of the conditions must be met",
                checkedConditions.FirstOrDefault(x => x.Condition.Id == filter.Id)?.Result, [.. rets], filter.Operation);
        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowTitle"/>
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Condition check completed.";

            // GetTitle already cuts the title to 80 characters and caches it on Data; here it is
            // shortened further to 50 for the title line.
            var title = data.GetTitle(historyEvent.GetScheme(context));
            if (title?.Length > 50)
                title = title.Truncate(50);
            return data.Result ? $@"""{title}"" condition is fulfilled." : $@"""{title}"" condition is not fulfilled.";
        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowDetails"/>
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var sb = new StringBuilder();
            // The elapsed time is always the first line, even when no result tree was stored.
            sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
            if (data.CheckResults != null)
            {
                sb.AppendLine();
                sb.Append("Checked conditions:");
                DisplayCheckResult(sb, data.CheckResults, 0);
            }

            var title = data.GetTitle(historyEvent.GetScheme(context));
            // Because the title line cuts at 50 characters, a longer title is repeated here; it is
            // at most 80 characters because of the cut in GetTitle.
            if (title?.Length > 50)
                sb.AppendFormat("\nCondition title: {0}", title);

            return sb.ToString();
        }

        /// <summary>
        /// Recurses once per tree level, putting each node on a new line with level tabs; for
        /// example, an And filter over A and B prints the filter's text at column 0 and then "A"
        /// and "B" each indented by one tab, each followed by " is " and its result when one is
        /// present.
        /// </summary>
        private void DisplayCheckResult(StringBuilder sb, ConditionCheckResult conditionCheckResult, int level)
        {
            sb.AppendLine();
            if (level > 0)
                sb.Append('\t', level);
            sb.AppendFormat(@"""{0}""", conditionCheckResult.ConditionDisplayName);
            if (conditionCheckResult.CheckResult != null)
                sb.AppendFormat(@" is {0}", conditionCheckResult.CheckResult);

            if (conditionCheckResult.NestedResults?.Length > 0)
            {
                foreach (var cond in conditionCheckResult.NestedResults)
                {
                    DisplayCheckResult(sb, cond, level + 1);
                }
            }
        }
    }
#pragma warning restore CS0612
}
