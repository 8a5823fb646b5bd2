/*
 * Records an error-class event, tied to a scheme instance, for a failed removal of a reservation
 * from a GDS queue. It stores the queue name and an error text. The error defaults to the
 * session's last command error. ShowTitle names the queue, and ShowDetails shows the error.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsQueueCandidateRemoveError : HistoryItemBase
    {
        private const int Id = 3127;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsQueueCandidateRemoveError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, SchemeInstance instance, string queue, string error = null, CancellationToken ct = default)
        {
            // Only null triggers the fallback to gdsSession.LastCommandError. An explicit empty
            // string is stored as given.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, instance, new Data { Queue = queue, Error = error ?? gdsSession.LastCommandError }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no Data, the queue part is empty and the title ends with "queue .".
            return "Reservation cannot be removed from the GDS queue " + data?.Queue + ".";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Details are only the stored error, and they are null when Data is missing.
            return data?.Error;
        }
        public class Data
        {
            public string Queue { get; set; }
            public string Error { get; set; }
        }
    }
}
