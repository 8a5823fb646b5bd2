/*
 * Records and renders an error entry saying the mismatched-coupons condition found no coupons that
 * fail to match segments under its compared parameters. Record stores the condition id, the
 * compared-parameter flags and the ticket results array as passed. ShowDetails lists each flag set
 * in ComparedParameters. It then appends the ticket results through
 * HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults into the same builder.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionFalse : HistoryItemConditionBase
    {
        private const int Id = 7002;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemHasMismatchedCouponsConditionFalse() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, HasMismatchedCouponsCondition.TicketResult[] results)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = results
            });
        }

        public class Data : DataBase
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }
            public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Coupons that do not correspond to segments could not be detected by specified parameters.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Checked parameters:");
            // Undefined prints one "undefined." line instead of walking the enum values.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else foreach (ComparedCouponParametersEnum differenceType in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    // All and Undefined are skipped, so only the other enum values can appear in
                    // the list.
                    if (differenceType == ComparedCouponParametersEnum.All || differenceType == ComparedCouponParametersEnum.Undefined)
                        continue;
                    // A value is listed only when every one of its bits is set in
                    // ComparedParameters. A value whose bits are only partly present is left out.
                    if ((differenceType & data.ComparedParameters) != differenceType)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(differenceType.DifferencesToHumanString());
                }

            // The ticket results follow the parameter list, so a null data never reaches this
            // point.
            HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);
            return sb.ToString();
        }
    }
}
