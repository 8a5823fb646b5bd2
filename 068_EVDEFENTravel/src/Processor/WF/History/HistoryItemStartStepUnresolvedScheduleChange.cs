/*
 * Turns the schedule changes found by a workflow start step into a history entry with a fixed
 * title and one detail line per change. The payload links the changes to the step's id through the
 * step base's DataBase. The obsolete Record fails compilation if it is called, but it shows how
 * that payload is built.
 */
using System;
using System.Linq;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepUnresolvedScheduleChange : HistoryItemStepBase
    {                
        private const int Id = 3030;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepUnresolvedScheduleChange() : base(Id, ItemClass) { }

        [Obsolete("Use HistoryItemStartStepUnresolvedScheduleChangeEx.Record", true)]
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsStartStep step, GdsScheduleChangeEx[] scheduleChanges)
        {            
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, ScheduleChanges = scheduleChanges });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            return "Found unresolved schedule changes.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Unlike the condition items, the changes are not sorted here, so they appear in
            // stored order. Both rendering flags are false, as in the input item.
            return string.Join("\r\n", data.ScheduleChanges.Select(ch=>ch.ToHumanString(false, false)));
        }

        public new class Data : HistoryItemStepBase.DataBase
        {
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        }
    }
}
