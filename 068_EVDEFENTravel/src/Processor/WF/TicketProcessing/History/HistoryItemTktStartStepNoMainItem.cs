/*
 * Records an Error-class event when a scheme instance's main item cannot be obtained as a
 * GdsTicket. It stores the step id and the instance's main item id. The title is fixed, and the
 * details combine the work item id from the history session with the stored item id.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktStartStepNoMainItem : HistoryItemStepBase
    {
        private const int Id = 8000;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemTktStartStepNoMainItem()
          : base(Id, WorkHistoryItemClassEnum.Error)
        {
        }

        public new class Data : DataBase
        {
            /// <summary>
            /// Required, so every initializer must set it.
            /// </summary>
            public required string MainItemId { get; set; }
        }

        public static Task<HistoryEvent> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] SchemeInstance instance, CancellationToken ct = default)
        {
            Data data = new Data()
            {
                StepId = step.Id,
                MainItemId = instance.MainItemId
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Error, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Cannot get main item of type GdsTicket for scheme instance.";

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data is null)
                return null;

            // The instance id comes from the event's history session, not from Data. A missing
            // session gives "Instance id: ''." The three parts are separated by "\n".
            return $"Instance id: '{historyEvent.GetHistorySession(context)?.WorkItemId}'.\nGdsTicket id: '{data?.MainItemId}'.\nLook for other errors for details.";
        }
    }
}
