/*
 * Records and renders the history entry for tickets that are not synchronized but are still
 * treated as actual. RecordAsync stores each ticket's display number, the passenger's full name
 * when one is found, and the last sync error. ShowDetails prints one line per ticket.
 * CleanupPersonalDataAsync rewrites the stored names after passenger data is destroyed and then
 * saves the event.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonSynchronizedTicketConditionTrue : HistoryItemConditionBase
{
    private const int Id = 5324;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasNonSynchronizedTicketConditionTrue() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasNonSynchronizedTicketCondition condition,
        IEnumerable<GdsTicketTiny> tickets, CancellationToken ct)
    {
        // The passenger lookup is given no booking, and when no passenger is found the stored name
        // is null.
        var value = new Data
        {
            ConditionId = condition.Id,
            Info = tickets.Select(x => new TicketInfo(x.DisplayTicketNo, x.GetPassenger(context, null)?.FullName, x.LastSyncError))
                .ToArray(),
        };
        return FastRecordAsync(context, Id, ItemClass, null, value, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation have unsynchronized tickets, which are considered actual.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Info == null) return null;
        var builder = new StringBuilder();
        foreach (var info in data.Info)
        {
            // Each line is the ticket number and a colon, then the name, then a dash and the
            // error; the name and error are left out when blank, so a ticket with neither shows
            // only its number and colon.
            builder.Append(info.TicketNo).Append(": ");
            if (!string.IsNullOrWhiteSpace(info.PaxName))
                builder.Append(info.PaxName);
            if (!string.IsNullOrWhiteSpace(info.SyncError))
            {
                builder.Append(" - ").Append(info.SyncError);
            }

            builder.AppendLine();
        }

        return builder.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var data = historyEvent.Data as Data;
        if (data == null) return Task.FromResult(false);
        foreach (var info in data.Info)
        {
            var fullName = info.PaxName;
            // A destroyed entry matches when both its old first and last names occur anywhere in
            // the stored full name, ignoring case; the first match wins, and a null stored name
            // never matches.
            var d = destroyed.FirstOrDefault(x =>
                fullName != null &&
                fullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
                fullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            // A name with no match is replaced by a fixed notice, so no original name survives
            // cleanup; the event is then saved whether or not anything changed.
            if (d!=null)
                info.PaxName = d.PrintName;
            else info.PaxName = "Passenger data removed";
            
        }
        return historyEvent.SaveAsync(context, false, ct);
    }

    public class TicketInfo
    {
        /// <summary>
        /// Newtonsoft builds instances through this constructor, matching the JSON property names
        /// to its parameters.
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

        public string? SyncError { get; set; }
    }

    public class Data : DataBase
    {
        public TicketInfo[] Info { get; set; }
    }
}
