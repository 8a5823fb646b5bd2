/*
 * Turns a recorded list of unresolved schedule changes, tied to a condition id, into history text.
 * The title says whether any changes were found, and the details give one line per change, ordered
 * by new departure time. The nested Data type is the payload, and GetData reads it back from each
 * history event. The Record writer is marked obsolete with error set to true, so any call to it
 * fails to compile.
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
    public class HistoryItemScheduleChangeConditionInput : HistoryItemConditionBase
    {
        /// <summary>
        /// Both constants go to the base constructor and to FastRecord, so the item that reads an
        /// event and the one that writes it use the same pair.
        /// </summary>
        private const int Id = 7020;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        public HistoryItemScheduleChangeConditionInput() : base(Id, ItemClass) { }

        [Obsolete("Use HistoryItemScheduleChangeConditionInputEx.Record", true)]
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges)
        {            
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { ConditionId = condition.Id, ScheduleChanges = scheduleChanges });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null payload, a null array and an empty array all count as zero here, so each of
            // them gives the not-found title.
            return (data?.ScheduleChanges?.Length ?? 0) == 0 ? "Unresolved schedule changes not found." : "Unresolved schedule changes:";                    
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if ((data?.ScheduleChanges?.Length ?? 0) == 0)
                return null;
            else
                return string.Join("\r\n", data.ScheduleChanges.OrderBy(x => x.NewDepartureTime).Select(ch => ch.ToHumanString(false, false)));                        
        }

        public new class Data : HistoryItemConditionBase.DataBase
        {
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        }
    }
}
