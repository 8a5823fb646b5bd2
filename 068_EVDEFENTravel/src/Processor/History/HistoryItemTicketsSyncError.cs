/*
 * Info entry listing the tickets of a reservation whose synchronization failed. Record maps each
 * tiny ticket to its display number, sync state and last error, and stores the whole array as one
 * payload. ShowDetails prints one line per ticket under a fixed header.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemTicketsSyncError : HistoryItemBase
    {
        private const int Id = 1030;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketsSyncError() 
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsTicketTiny[] tinyTickets)
        {
            // An empty tinyTickets array still records an entry, with an empty payload array.
            FastRecord(context, Id, ItemClass, null, tinyTickets.Select(x => new Data
            {
                TicketNo = x.DisplayTicketNo,
                SyncState = x.SyncState,
                SyncError = x.LastSyncError
            }).ToArray());
        }
        
        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The problem with the synchronization of tickets.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data[]>(historyEvent);
            // A missing payload still yields the header text, so the details are not blank.
            if (data == null) return "Reservation has non-synchronized tickets";

            // Each line reads like "123: <state text> (error)", and the lines are joined with CRLF
            // after the header.
            return $"Reservation has non-synchronized tickets:\n{string.Join("\r\n", data.Select(x => $"{x.TicketNo}: {x.SyncState.ToHumanString()} ({x.SyncError})"))}";
        }

        public class Data
        {
            public string TicketNo { get; set; }
            public SyncStateEnum SyncState { get; set; }
            public string SyncError { get; set; }
        }
    }
}
