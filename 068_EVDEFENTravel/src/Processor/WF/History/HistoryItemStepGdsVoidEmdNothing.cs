/*
 * Records a GDS void-EMD step event that carries only the step id, and shows fixed texts for it.
 * Record passes a Data holding just StepId to FastRecord. ShowTitle reads it back to build the
 * scheme title, and ShowDetails returns the same hint whatever the event holds.
 */
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using MoreLinq;
using BrivoLio;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdNothing : EVDEFEN.Processor.History.WF.HistoryItemStepBase
    {
        private const int Id = 3181;

        // info -> 10
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStepGdsVoidEmdNothing()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If the data cannot be read, title is null and the result starts with ": No actual
            // EMDs to void."
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            return title + ": No actual EMDs to void.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The event data is not read here, so every such event shows identical details.
            return "Perhaps you should check the actual status of the EMDs earlier in the scheme.";
        }

        public class Data
            : EVDEFEN.Processor.History.WF.HistoryItemStepBase.DataBase
        {
            public Data()
            {
            }
        }
    }
}
