/*
 * Records an error-class history event when clearing the commission fails. The session's last
 * command error is stored as the payload and shown as the details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemClearCommissionError : HistoryItemBase
    {
        public class Data
        {
            public string Error { get; set; }
        }

        private const int Id = 5087;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemClearCommissionError() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, CancellationToken ct = default)
        {
            // LastCommandError is read at the moment of the call, so the stored text is whatever
            // the session holds then.
            return RecordAsync(context, Id, ItemClass, session, new Data
            {
                Error = session.LastCommandError
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot clear commission.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The stored error string is returned as is, or null when there is no payload.
            return data?.Error;
        }
    }
}
