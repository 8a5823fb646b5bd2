/*
 * Records the reservation's unsynchronized tickets that are treated as current, renders them as
 * text and scrubs passenger names on cleanup. Record turns each ticket into a TicketInfo holding
 * the display number, the passenger's full name and the last sync error, and stores them in one
 * payload. ShowDetails writes one line per ticket. CleanupPersonalDataAsync rewrites stored names
 * using the destroyed-passenger list.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Routing;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Reservation have unsynchronized tickets, which are considered actual.
    /// </summary>
    public class HistoryItemHasNonSynchronizedTicketConditionTrue : HistoryItemConditionBase
    {
        const int Id = 5324;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasNonSynchronizedTicketConditionTrue()
            : base(Id, ItemClass)
        {
        }

        public class Data : DataBase
        {
            /// <summary>
            /// One entry per ticket passed to Record, in the order of that sequence.
            /// </summary>
            public TicketInfo[] Info { get; set; }
        }

        public class TicketInfo
        {
            /// <summary>
            /// Lets the JSON deserializer rebuild entries through this constructor, matching the
            /// parameters to the properties by name.
            /// </summary>
            [JsonConstructor]
            public TicketInfo(string ticketNo, string paxName, string syncError)
            {
                TicketNo = ticketNo;
                PaxName = paxName;
                SyncError = syncError;
            }

            public string TicketNo { get; set; }
            public string PaxName { get; set; }
            public string SyncError { get; set; }
        }

        public static void Record(
            DataContext context,
            HasNonSynchronizedTicketCondition condition,
            IEnumerable<GdsTicketTiny> tickets)
        {
            // GetPassenger may return null, in which case ?. leaves PaxName null; ToArray takes
            // the snapshot now rather than keeping a lazy sequence in the payload.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
                Info = tickets.Select(x => new TicketInfo(x.DisplayTicketNo, x.GetPassenger(context, null)?.FullName, x.LastSyncError)).ToArray()
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation have unsynchronized tickets, which are considered actual.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when there is no payload or no ticket list.
            if (data?.Info == null)
                return null;
            var builder = new StringBuilder();
            foreach (var item in data.Info)
            {
                builder.Append(item.TicketNo).Append(": ");
                // The name and error are optional. A ticket with no name but with an error prints
                // as "number: - error".
                if (!string.IsNullOrWhiteSpace(item.PaxName))
                    builder.Append(item.PaxName);
                if (!string.IsNullOrWhiteSpace(item.SyncError))
                {
                    builder.Append(" - ").Append(item.SyncError);
                }

                builder.AppendLine();
            }

            return builder.ToString();
        }

        /// <summary>
        /// Not async; it returns either a completed false or the save task directly.
        /// </summary>
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (historyEvent.Data is not Data data)
                return Task.FromResult(false);

            // Entries with a null or empty name are skipped and stay as stored.
            foreach (var item in data.Info)
            {
                var name = item.PaxName; 
                if (string.IsNullOrEmpty(name))
                    continue;
                // The first destroyed passenger whose old first and last names both appear
                // anywhere in the stored name matches, ignoring case and order; a name holding the
                // last name before the first name still matches.
                var pax = destroyed.FirstOrDefault(x => name.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && name.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                // Every named entry is overwritten: with the match's PrintName, or with the fixed
                // placeholder when no destroyed passenger matches.
                item.PaxName = pax?.PrintName ?? "Passenger data removed";
            }

            // The event is saved whenever the payload is Data, whether or not any name changed,
            // and the save's result is returned.
            return historyEvent.SaveAsync(context, ct: ct);

        }
    }
}
