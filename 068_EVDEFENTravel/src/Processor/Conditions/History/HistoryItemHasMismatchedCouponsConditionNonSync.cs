/*
 * Records and renders an error entry for a mismatched-coupons check that found no qualifying
 * tickets while some reservation tickets were not synchronised. Record and RecordAsync copy each
 * such ticket's number, sync state, last error and last sync time into a NonSyncInfo. They store
 * these with the condition's NonSyncIsTrue flag and return the created HistoryEvent instead of
 * using FastRecord. ShowTitle chooses singular or plural wording from the ticket count.
 * ShowDetails lists each ticket and then states whether the case counted as "True" or "False".
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionNonSync : HistoryItemConditionBase
    {
        private const int Id = 7004;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemHasMismatchedCouponsConditionNonSync() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, GdsTicket[] nonSync)
        {
            // The null-forgiving operator makes callers receive the base Record result as a
            // non-null HistoryEvent.
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                NonSyncIsTrue = condition.NonSyncIsTrue,
                Info = nonSync.Select(x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray(),
            })!;
        }

        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, GdsTicket[] nonSync, CancellationToken ct)
        {
            return await RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                NonSyncIsTrue = condition.NonSyncIsTrue,
                Info = nonSync.Select(x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray(),
            }, ct)!;
        }

        public class Data : DataBase
        {
            public bool NonSyncIsTrue { get; set; }
            /// <summary>
            /// Marked required, so every object initializer of Data must set Info.
            /// </summary>
            public required NonSyncInfo[] Info { get; set; }
        }

        public class NonSyncInfo
        {
            /// <summary>
            /// JsonConstructor makes Newtonsoft.Json build NonSyncInfo through this constructor
            /// when reading stored data, matching parameters to keys by name.
            /// </summary>
            [Newtonsoft.Json.JsonConstructor]
            public NonSyncInfo(string ticketNo, SyncStateEnum syncState, string lastSyncError, DateTime lastSyncTime)
            {
                TicketNo = ticketNo;
                SyncState = syncState;
                LastSyncError = lastSyncError;
                LastSyncTime = lastSyncTime;
            }

            public string TicketNo { get; set; }
            public SyncStateEnum SyncState { get; set; }
            public string LastSyncError { get; set; }
            public DateTime LastSyncTime { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Exactly one ticket gives the singular title. Any other count, and also a null data,
            // gives the plural title.
            return data?.Info.Length == 1 ? "There are no tickets that meet the condition but reservation has non-synchronized ticket." : "There are no tickets that meet the condition but reservation has non-synchronized tickets.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No details are shown when the data or its Info array is missing.
            if (data?.Info == null)
                return null;

            StringBuilder sb = new();
            foreach (var nonSync in data.Info)
            {
                sb.AppendFormat("Ticket #{0}: {1}", nonSync.TicketNo, nonSync.SyncState.ToHumanString());
                // The error is added in quotes only when it is not blank. The attempt time is
                // added only when it is not DateTime.MinValue, in the "u" pattern yyyy-MM-dd
                // HH:mm:ssZ.
                if (!string.IsNullOrWhiteSpace(nonSync.LastSyncError))
                {
                    sb.AppendFormat(" \"{0}\"", nonSync.LastSyncError);
                    // This branch ends its line with a literal "\n", while the other branches use
                    // AppendLine and so Environment.NewLine.
                    if (nonSync.LastSyncTime != DateTime.MinValue)
                        sb.AppendFormat(" An attempt to synchronize was {0:u}\n", nonSync.LastSyncTime);
                    else
                        sb.AppendLine();
                }
                else
                    sb.AppendLine();
            }
            // A blank line separates the ticket list from the closing verdict.
            sb.AppendLine();
            sb.AppendLine(data.NonSyncIsTrue ? "This case considered as \"True\"" : "This case considered as \"False\"");
            return sb.ToString();
        }
    }
}
