/*
 * Records the schedule changes that the unresolved-schedule-change condition found, and reports
 * them. The title says only whether any changes were recorded. The details list only those that
 * are still active.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasUnresolvedScheduleChanges : HistoryItemConditionBase
    {
        const int Id = 7029;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        }

        public HistoryItemHasUnresolvedScheduleChanges()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, HasUnresolvedScheduleChanges condition, GdsScheduleChangeEx[] scheduleChanges)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                ScheduleChanges = scheduleChanges
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null payload, a null array and an empty array all count as zero changes here.
            return (data?.ScheduleChanges?.Length ?? 0) == 0
                 ? "There are no unresolved schedule changes in the reservation."
                 : "Reservation contains unresolved schedule change.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null details under the same zero-change test the title uses.
            if ((data?.ScheduleChanges?.Length ?? 0) == 0)
                return null;

            var sb = new StringBuilder();

            // Only active changes are listed. If every recorded change is inactive, the details
            // are an empty string while the title still reports an unresolved change.
            var active = data.ScheduleChanges.Where(x => x.IsActive).ToArray();
            if (active.Length > 0)
            {
                sb.AppendLine("Unresolved schedule changes:");
                foreach (var sc in active)
                {
                    sb.AppendLine(sc.ToHumanString(false, false));
                }
            }

            return sb.ToString();
        }
    }
}
