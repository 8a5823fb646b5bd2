/*
 * Records a warning history event that stores a booking's ticketing time limit and its info text,
 * then shows them as a fixed title and a two-line detail. Both record methods copy
 * TicketingTimeLimit and TicketingTimeLimitInfo from the GdsBooking into Data. ShowDetails reads
 * them back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemExpiredTtlRemovalTtlOk: HistoryItemBase
    {
        private const int Id = 5481;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        
        public class Data
        {
            public DateTime Ttl { get; set; }
            public string TtlInfo { get; set; }
        }

        public HistoryItemExpiredTtlRemovalTtlOk() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book)
        {
            // The ! and .Value need a non-null TicketingTimeLimit. A booking without one makes
            // .Value throw here, so callers must check for a limit first.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Ttl = book.TicketingTimeLimit!.Value, TtlInfo = book.TicketingTimeLimitInfo });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Ttl = book.TicketingTimeLimit!.Value, TtlInfo = book.TicketingTimeLimitInfo }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "TTL is not expired.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // Formats as "TTL is <UTC time>" and puts the info on the next line. A null info
            // leaves that second line empty, and a missing payload returns null.
            return data == null ? null : $"TTL is {data.Ttl.ToSmartStringUtc()}\n{data.TtlInfo}"; 
        }
    }
}
