/*
 * Records a warning listing documents with their synchronization state and last sync error, for
 * EMDs, full tickets or tiny tickets. Each Record overload projects its documents into SyncInfo
 * entries and stores them in its own list in Data, leaving the other two lists null. ShowTitle
 * picks "EMD" or "Ticket" and a plural from the stored lists. ShowDetails prints one line per
 * entry.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsNoSynchronizedDocs : HistoryItemBase
{
    private const int Id = 5361;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemRefundTicketsNoSynchronizedDocs()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    /// <summary>
    /// Common shape for all three document kinds, so the display code works on one type whatever
    /// the source document was.
    /// </summary>
    public struct SyncInfo
    {
        public string? DocNumber { get; set; }
        public SyncStateEnum SyncState { get; set; }
        public string? SyncError { get; set; }
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsEmd[] emds)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            emds = emds.Select(x => new SyncInfo
                {
                    DocNumber = x.DisplayEmdNumber,
                    SyncState = x.SyncState,
                    SyncError = x.LastSyncError
                }).ToList()
        });
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsTicket[] tickets)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            tickets = tickets.Select(x => new SyncInfo
            {
                DocNumber = x.DisplayTicketNo,
                SyncState = x.SyncState,
                SyncError = x.LastSyncError
            }).ToList()
        });
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsTicketTiny[] tickets)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            tinyTickets = tickets.Select(x => new SyncInfo
            {
                DocNumber = x.DisplayTicketNo,
                SyncState = x.SyncState,
                SyncError = x.LastSyncError
            }).ToList()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var typeStr = data.emds != null ? "EMD" : "Ticket";
        // The plural is used only for more than one entry. A list of 2 gives "Tickets with
        // unsynchronized state", while a list of 1 or an empty list gives the singular. Tiny
        // tickets are also titled "Ticket".
        var useSuffix = (data.emds ?? data.tickets ?? data.tinyTickets)?.Count > 1;
        return $"{typeStr}{(useSuffix ? "s" : "")} with unsynchronized state";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // When several lists are set, tickets win, then tinyTickets, then emds. The title checks
        // emds first instead.
        var syncInfos = data.emds;
        if (data.tickets != null)
        {
            syncInfos = data.tickets;
        }
        else if (data.tinyTickets != null)
        {
            syncInfos = data.tinyTickets;
        }

        // Returns an empty string, not null, when no list was stored.
        if (syncInfos == null)
            return "";
        
        var sb = new StringBuilder();
        foreach (var x in syncInfos)
        {
            // Each line is number, readable state and error separated by spaces, so a null error
            // leaves a trailing space.
            sb.AppendLine($"{x.DocNumber} {x.SyncState.ToHumanString()} {x.SyncError}");
        }
        return sb.ToString();
    }

    public class Data
    {
        public List<SyncInfo>? emds { get; set; }
        public List<SyncInfo>? tickets { get; set; }
        public List<SyncInfo>? tinyTickets { get; set; }
    }
}
