/*
 * Records and renders a warning history event for a failed ticket-issuance request on a booking
 * handled by another scheme instance. RecordAsync stores the booking id, the other instance's
 * scheme name and an error text, and ShowTitle and ShowDetails rebuild the message from that
 * payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemRequestTicketingOtherSchemeProblem : HistoryItemBase
    {
        private const int Id = 1054;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance otherInstance, string bookingId, string error, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                RequestId = bookingId,
                SchemeName = otherInstance?.GetScheme(context)?.Name,
                Error = error,
            }, ct);
        }

        public HistoryItemRequestTicketingOtherSchemeProblem() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            return info?.SchemeName == null ?
                "Cannot request ticket issuance for booking " + info?.RequestId + "."
                : $"Cannot request ticket issuance for booking {info?.RequestId} processing by scheme '{info?.SchemeName}'.";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // Details exist only when an error text was stored. A null Error or a missing payload
            // returns null, while an empty string still produces the 'Error:' heading.
            return info?.Error == null ? null : "Error:\n" + info.Error;
        }

        public class Data
        {
            public required string RequestId { get; set; }

            public string SchemeName { get; set; }

            /// <summary>
            /// Optional error text message
            /// </summary>
            public string Error { get; set; }
        }
    }
}
