/*
 * Records that tickets for a booking are to be issued by any ticketing scheme, optionally not
 * before a given time. Record stores the booking id as RequestId, with that time. The title
 * depends on whether the time is present, while the details are fixed text.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestTicketingOtherScheme : HistoryItemBase
    {
        const int Id = 1053;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestTicketingOtherScheme() : base(Id, ItemClass)
        {

        }

        public static void Record(DataContext context, string bookingId, DateTime? processingTime)
        {
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                RequestId = bookingId,
                ProcessingTime = processingTime
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The "u" pattern prints the time as yyyy-MM-dd HH:mm:ssZ. Without a time, or without
            // a payload, the plainer wording is used.
            if (data?.ProcessingTime.HasValue ?? false) return $"Scheduled to issue tickets for booking {data.RequestId} after {data.ProcessingTime:u} (UTC).";
            else return $"Planned to issue tickets for booking {data?.RequestId}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The payload is not read, so every entry of this kind shows the same two lines.
            return "Reservations are not yet processing by any of the ticketing schemes.\nTickets will be issued according to any ticketing scheme.";
        }

        public class Data
        {
            public required string RequestId { get; set; }
            public DateTime? ProcessingTime { get; set; }
        }
    }
}
