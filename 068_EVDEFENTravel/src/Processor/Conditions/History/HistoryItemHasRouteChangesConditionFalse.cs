/*
 * Records the result when the route-changes condition finds no change in the parameters it
 * compares, keeping the compared parameter set and the per-segment differences. The title is fixed
 * text. ShowDetails lists the compared parameters and hands the differences to
 * HistoryItemHasRouteChangesConditionResult.AppendCompareResults, so both items print differences
 * the same way.
 */
using System;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasRouteChangesConditionFalse : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }

            public HasRouteChangesCondition.Difference[] Results { get; set; }
        }

        private const int Id = 7085; // HasRouteChangesCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasRouteChangesConditionFalse()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesCondition condition, HasRouteChangesCondition.Difference[] results)
        {
            FastRecord(context,
                       Id,
                       ItemClass,
                       gdsSession,
                       new Data
                       {
                           ConditionId = condition.Id,
                           ComparedParameters = condition.ComparedParameters,
                           Results = results
                       });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation route has not changed in the specified parameters.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine("Checked parameters:");
            // Undefined is printed as a single placeholder line instead of a flag list.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else
            {
                // Every declared value except All and Undefined is listed when all of its bits are
                // set in ComparedParameters. For ComparedParameters A|B, A and B are listed and
                // any other single flag is skipped.
                foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
                        continue;

                    if ((val & data.ComparedParameters) != val)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(val, ", "));
                }
            }

            // No "Comparison results:" header is written here, so null or empty results put "
            // everything matches." right after the parameter list.
            HistoryItemHasRouteChangesConditionResult.AppendCompareResults(data.Results, sb);

            return sb.ToString();
        }
    }
}
