/*
 * Records and renders an informational history event noting that tickets for a booking will be
 * issued by another ticketing scheme, optionally after a given time. RecordAsync stores the
 * booking id and the optional processing time, and ShowTitle uses that payload to choose between a
 * scheduled and an unscheduled wording.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemRequestTicketingOtherScheme : HistoryItemBase
    {
        private const int Id = 1053;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public static Task RecordAsync(DataFabric.DataContext context, string bookingId, DateTime? processingTime, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                RequestId = bookingId,
                ProcessingTime = processingTime,
            }, ct);
        }

        public HistoryItemRequestTicketingOtherScheme() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // The == true comparison also covers a missing payload, which falls to the unscheduled
            // wording with an empty booking id in the text. The time is printed in the 'u'
            // universal sortable format.
            if (info?.ProcessingTime.HasValue == true)
                return $"Scheduled to issue tickets for booking {info.RequestId} after {info.ProcessingTime:u} (UTC).";
            return "Planned to issue tickets for booking " + info?.RequestId + ".";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            return
                "Reservations are not yet processing by any of the ticketing schemes.\n" +
                "Tickets will be issued according to any ticketing scheme.";
        }

        public class Data
        {
            public required string RequestId { get; set; }

            public DateTime? ProcessingTime { get; set; }
        }
    }
}
