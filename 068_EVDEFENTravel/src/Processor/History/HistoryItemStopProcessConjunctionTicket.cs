/*
 * Info entry noting that processing of a conjunction ticket stopped, pointing the reader to the
 * main ticket's entries. Unlike the other items here, Record returns the created HistoryEvent. It
 * uses the context's last GDS session descriptor as the origin.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemStopProcessConjunctionTicket : HistoryItemBase
    {
        private const int Id = 8004;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStopProcessConjunctionTicket()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, string conjTicketNo, GdsTicket tkt)
        {
            return Record(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
            {
                TicketNo = tkt.DisplayTicketNo,
                ConjTicketNo = conjTicketNo
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null-conditional access lets the title still render, with empty ticket numbers, if
            // the payload is missing.
            return $"Processing of conjunction ticket {data?.ConjTicketNo} has been stopped, see original ticket {data?.TicketNo} for more information.";
        }

        public class Data
        {
            public required string TicketNo { get; set; }
            public string? ConjTicketNo { get; set; }
        }
    }
}
