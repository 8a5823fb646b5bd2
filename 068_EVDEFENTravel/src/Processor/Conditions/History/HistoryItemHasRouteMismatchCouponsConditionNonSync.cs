/*
 * Records and renders the case where no ticket met the route-mismatch coupon condition but some
 * given tickets are not synchronized. Record and RecordAsync copy each ticket's number, sync
 * state, last sync error and last sync time into a NonSyncInfo entry, together with the
 * condition's NonSyncIsTrue verdict. Unlike the sibling items, they call Record rather than
 * FastRecord and return the created HistoryEvent. ShowTitle and ShowDetails read the payload back
 * to build the text.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteMismatchCouponsConditionNonSync : HistoryItemConditionBase
{
    private const int Id = 7073;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasRouteMismatchCouponsConditionNonSync() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition, GdsTicket[] nonSync)
    {
        // Array.ConvertAll keeps order and count, giving exactly one NonSyncInfo per ticket passed
        // in.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            NonSyncIsTrue = condition.NonSyncIsTrue,
            Info =
                Array.ConvertAll(nonSync, x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime))
        });
    }

    public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition, GdsTicket[] nonSync, CancellationToken ct)
    {
        return await RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            NonSyncIsTrue = condition.NonSyncIsTrue,
            Info =
                Array.ConvertAll(nonSync, x => new NonSyncInfo(x.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime))
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The singular wording is used only when exactly one entry is stored. A null payload or a
        // null Info falls to the plural wording.
        return data?.Info?.Length == 1
            ? "There are no tickets that meet the condition but reservation has non-synchronized ticket."
            : "There are no tickets that meet the condition but reservation has non-synchronized tickets.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Info == null)
            return null;

        var sb = new StringBuilder();

        foreach (var info in data.Info)
        {
            // A line reads like Ticket #N: state "error" An attempt to synchronize was <time>. The
            // quoted error appears only when it is not blank, and the time appears only together
            // with an error.
            sb.AppendFormat("Ticket #{0}: {1}", info.TicketNo, info.SyncState.ToHumanString());
            if (!string.IsNullOrWhiteSpace(info.LastSyncError))
            {
                sb.AppendFormat(" \"{0}\"", info.LastSyncError);
                // DateTime.MinValue counts as no recorded attempt, so the line ends without a
                // time. Otherwise the time is printed in the "u" sortable format.
                if (info.LastSyncTime != DateTime.MinValue)
                    sb.AppendFormat(" An attempt to synchronize was {0:u}\n", info.LastSyncTime);
                else
                    sb.AppendLine();
            }
            else
                sb.AppendLine();
        }

        sb.AppendLine();
        // The closing line states whether this case was counted as True or False, taken from the
        // stored NonSyncIsTrue flag.
        sb.AppendLine(
            data.NonSyncIsTrue
                ? "This case considered as \"True\""
                : "This case considered as \"False\"");
        return sb.ToString();
    }

    public class NonSyncInfo
    {
        /// <summary>
        /// Newtonsoft uses this constructor when reading the payload back. Its parameter names
        /// match the property names, which is how stored values reach it.
        /// </summary>
        [JsonConstructor]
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

    public class Data : DataBase
    {
        public bool NonSyncIsTrue { get; set; }

        public NonSyncInfo[] Info { get; set; }
    }
}
