/*
 * Records which unresolved schedule changes were chosen for checking against a condition and
 * renders them as history text. The title is fixed text. The details read the Data payload and
 * list the changes by new departure time, one per line. Each line is rendered with the condition's
 * DateDifferenceIsSignificant flag, which was stored with the changes.
 */
using System;
using System.Linq;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemScheduleChangeConditionToCheck : HistoryItemConditionBase
    {        
        private const int Id = 7022;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemScheduleChangeConditionToCheck() : base(Id, ItemClass) { }

        [Obsolete("Use HistoryItemScheduleChangeConditionToCheckEx.Record", true)]
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges)
        {            
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { ConditionId = condition.Id, DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant, ScheduleChanges = scheduleChanges });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {            
            // The title ignores the payload, so it reads the same even when no changes were
            // stored.
            return "Unresolved schedule changes selected to check:";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null payload, a null array or an empty array gives null details rather than an
            // empty string.
            if ((data?.ScheduleChanges?.Length ?? 0) == 0)
                return null;
            else
                return string.Join("\r\n", data.ScheduleChanges.OrderBy(x => x.NewDepartureTime).Select(ch => ch.ToHumanString(true, data.DateDifferenceIsSignificant)));
        }


        public new class Data : HistoryItemConditionBase.DataBase
        {
            public bool DateDifferenceIsSignificant { get; set; }

            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }            
        }
    }
}
