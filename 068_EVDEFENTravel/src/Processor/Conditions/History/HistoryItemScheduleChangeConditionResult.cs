/*
 * Describes the outcome of checking schedule changes against a condition. The title reports found
 * or not found from the stored Result flag. The details list each stored change on its own line,
 * ordered by new departure time. The condition's DateDifferenceIsSignificant flag is stored with
 * the changes, so the details render them with the same setting the condition had.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemScheduleChangeConditionResult : HistoryItemConditionBase
    {
        private const int Id = 7021;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemScheduleChangeConditionResult() : base(Id, ItemClass) { }

        [Obsolete("Use HistoryItemScheduleChangeConditionResultEx.Record", true)]
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges, bool result)
        {            
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { ConditionId = condition.Id, DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant, ScheduleChanges = scheduleChanges });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A missing payload counts as no result. The singular wording is chosen only for
            // exactly one change, so Result true with a null array still gets the plural title.
            if (data?.Result ?? false)
            {
                if (data.ScheduleChanges?.Length == 1)
                    return "Found schedule change matching the specified parameters:";
                return "Found schedule changes matching the specified parameters:";
            }
            return "No schedule changes matching the specified parameters were found.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Details do not depend on Result, so changes stored with Result false are still
            // listed.
            if ((data?.ScheduleChanges?.Length ?? 0) == 0)
                return null;
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (var scheduleChange in data.ScheduleChanges.OrderBy(x => x.NewDepartureTime))
                {
                    // AppendLine ends every line with Environment.NewLine, including the last one.
                    // This differs from the string.Join output of the input and to-check items,
                    // which has no trailing break.
                    sb.AppendLine(scheduleChange.ToHumanString(true, data.DateDifferenceIsSignificant));
                }
                return sb.ToString();
            }
        }

        public new class Data : HistoryItemConditionBase.DataBase
        {
            public bool DateDifferenceIsSignificant { get; set; }

            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
            
            /// <summary>
            /// Only ShowTitle reads this flag, and it picks between the found and not-found
            /// wording.
            /// </summary>
            public bool Result { get; set; }
        }
    }
}
