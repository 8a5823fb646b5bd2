/*
 * Accepts tickets issued in exchange for an earlier ticket. When WithAddValue is set, it also
 * requires that the exchange carried a non-zero additional amount. The lightweight overload loads
 * the full ticket and delegates to the full-ticket check. GetSqlQueryParameters expresses the same
 * test as a filter on the ticket table.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class IssuedInExchangeCondition : TicketCondition,
                                         IUnusedTicketCondition
{
    public override string DisplayName => WithAddValue ? "Issued in exchange with add collect" : "Issued in exchange";

    public override string Description => "Allows to check if the ticket was issued in exchange for an old one.";

    [DataMember]
    [Similar]
    public bool WithAddValue { get; set; }


    public override bool HasProperties => true;

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
        if (tkt is null)
        {
            // No ticket was loaded, so the lightweight record's own sync state and error are what
            // get recorded.
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, ticketTiny.SyncState, ticketTiny.LastSyncError, ct).ConfigureAwait(false);
            return False;
        }

        return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // A blank original ticket number means the ticket was not issued in exchange, whatever
        // WithAddValue says.
        if (string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo))
            return False;

        // A missing or zero add value rejects only in the add-collect variant.
        if (WithAddValue && (tkt.ExchangeAddValue == null || tkt.ExchangeAddValue.IsZero))
            return False;

        await HistoryItemIssuedInExchangeConditionTrue.RecordAsync(context, this, tkt, ct).ConfigureAwait(false);
        return True;
    }

    /// <summary>
    /// Mirrors OnIsAcceptAsync on table alias T1. The not like clause is the SQL counterpart of the
    /// IsZero check on the stored text.
    /// </summary>
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        if (WithAddValue)
            return new(
                nameof(GdsTicket), "T1",
                "T1.InExchangeOf is not null and T1.InExchangeOf <>'' and " +
                "T1.ExchangeAdd is not null and T1.ExchangeAdd <>'' and T1.ExchangeAdd not like '%000000000.000'");
        return new(nameof(GdsTicket), "T1", "T1.InExchangeOf is not null and T1.InExchangeOf <>''");
    }
}
