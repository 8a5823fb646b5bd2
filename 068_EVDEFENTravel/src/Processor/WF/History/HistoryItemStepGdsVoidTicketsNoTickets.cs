/*
 * Builds the Info-class history entry with id 3150 for a void step that finds no tickets in the
 * reservation. It stores only the step id and renders a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsNoTickets : HistoryItemStepBase
    {
        private const int Id = 3150;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Adds no fields; the only value set on it is the inherited StepId.
        /// </summary>
        public class Data : DataBase
        {
        }

        public HistoryItemStepGdsVoidTicketsNoTickets()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // No ShowDetails override exists here, so the title carries the whole message.
            return title + ": No tickets in the reservation.";
        }
    }
}
