/*
 * Records and explains the case where no ticket met the ticket-validity condition but some tickets
 * in the reservation are not synchronized. Record and RecordAsync reduce each such ticket to a
 * NonSyncInfo and add the condition's NonSyncIsTrue flag. They store the result through
 * HistoryItemBase.Record or RecordAsync and return the created HistoryEvent. ShowTitle and
 * ShowDetails read that Data back: the title picks singular or plural, and the details print one
 * line per ticket followed by how the condition treated the case.
 */
using System;
using System.Linq;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionNonSync : HistoryItemConditionBase
    {
        private const int Id    = 0x1b63;       // 7011
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemTicketValidForFlightConditionNonSync() : base(Id, ItemClass) { }

        /// <summary>
        /// Unlike the sibling items this one calls Record rather than FastRecord, so the caller
        /// receives the HistoryEvent that was created.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, GdsTicket[] nonSync)
        {
            Data            data    = new Data
            {
                ConditionId     = condition.Id,
                NonSyncIsTrue   = condition.NonSyncIsTrue,
                Info            = nonSync.Select(x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray()
            };
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, GdsTicket[] nonSync, CancellationToken ct)
        {
            Data            data    = new Data
            {
                ConditionId     = condition.Id,
                NonSyncIsTrue   = condition.NonSyncIsTrue,
                Info            = nonSync.Select(x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray()
            };
            return await HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            // Exactly one Info entry ends the title with "ticket."; zero, several or unreadable
            // data end it with "tickets.".
            return "There are no tickets that meet the condition but reservation has non-synchronized ticket" + (data?.Info?.Length == 1 ? "." : "s.");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);
            // Without Info there is nothing to list, so no details are returned even though
            // NonSyncIsTrue may be known.
            if (null == data?.Info) return null;

            StringBuilder   sb      = new StringBuilder();

            foreach (NonSyncInfo item in data.Info)
            {
                sb.AppendFormat("Ticket #{0} ", item.TicketNo);

                // Each handled state appends its own phrase; when LastSyncError has text it
                // follows after a colon, with a period added unless the error already ends in one.
                // E.g. Unsynchronized with error "timeout" yields "Ticket #N  not synced:
                // timeout.". States without a case add no phrase, leaving just the ticket number.
                switch (item.SyncState)
                {
                    case SyncStateEnum.Unsynchronized:   // 0,  yet/not synchronized/synchronization not initialized...
                        sb.Append(" not synced");
                        if (!string.IsNullOrWhiteSpace(item.LastSyncError)) {
                            sb.AppendFormat(": {0}", item.LastSyncError);
                            if (!item.LastSyncError.EndsWith(".")) sb.Append(".");
                        } else sb.Append(".");
                        break;
                    case SyncStateEnum.NotExists:    // 2
                        sb.Append(" does not exist in GDS");
                        if (!string.IsNullOrWhiteSpace(item.LastSyncError)) {
                            sb.AppendFormat(": {0}", item.LastSyncError);
                            if (!item.LastSyncError.EndsWith(".")) sb.Append(".");
                        } else sb.Append(".");
                        break;
                    case SyncStateEnum.Finalized:     // 3
                        sb.Append(" will not change");
                        if (!string.IsNullOrWhiteSpace(item.LastSyncError)) {
                            // Finalized reads the error as a reason clause and lower-cases it, so
                            // an error "Ticket Was Used" gives " will not change, since ticket was
                            // used.".
                            sb.AppendFormat(", since {0}", item.LastSyncError.ToLowerInvariant());
                            if (!item.LastSyncError.EndsWith(".")) sb.Append(".");
                        } else sb.Append(".");
                        break;
                    case SyncStateEnum.Error:     // 4
                        sb.Append(" has synchronization error");
                        if (!string.IsNullOrWhiteSpace(item.LastSyncError)) {
                            sb.AppendFormat(": {0}", item.LastSyncError);
                            if (!item.LastSyncError.EndsWith(".")) sb.Append(".");
                        } else sb.Append(".");
                        break;
                    case SyncStateEnum.FatalError:    // 6
                        sb.Append(" has serious synchronization error");
                        if (!string.IsNullOrWhiteSpace(item.LastSyncError)) {
                            sb.AppendFormat(": {0}", item.LastSyncError);
                            if (!item.LastSyncError.EndsWith(".")) sb.Append(".");
                        } else sb.Append(".");
                        break;
                }

                // DateTime.MinValue is treated as no known attempt and just ends the line;
                // otherwise the "u" format prints the time in yyyy-MM-dd HH:mm:ssZ form without
                // converting it to UTC.
                if (item.LastSyncTime != DateTime.MinValue) {
                    sb.AppendFormat(" An attempt to synchronize was {0:u}\n", item.LastSyncTime);
                } else sb.AppendLine();
            }

            // Now show how the condition has been evaluated.
            sb.AppendLine();
            // NonSyncIsTrue was taken from the condition at recording time, so this line reports
            // how that condition resolved a reservation with unsynchronized tickets.
            sb.AppendLine(data.NonSyncIsTrue ? "This case considered as \"True\"" : "This case considered as \"False\"");

            return sb.ToString();
        }

        public class NonSyncInfo
        {
            /// <summary>
            /// Json.NET calls this constructor when stored data is read back, matching its
            /// parameters to the properties by name; renaming one side without the other breaks
            /// that match.
            /// </summary>
            [JsonConstructor]
            public NonSyncInfo(string ticketNo, SyncStateEnum syncState, string lastSyncError, DateTime lastSyncTime)
            {
                TicketNo        = ticketNo;
                SyncState       = syncState;
                LastSyncError   = lastSyncError;
                LastSyncTime    = lastSyncTime;
            }

            public string                       TicketNo                { get; set; }
            public SyncStateEnum                SyncState               { get; set; }
            public string                       LastSyncError           { get; set; }
            public DateTime                     LastSyncTime            { get; set; }
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data : DataBase
        {
            public bool                         NonSyncIsTrue           { get; set; }
            public NonSyncInfo[]                Info                    { get; set; }
        }
    }
}
