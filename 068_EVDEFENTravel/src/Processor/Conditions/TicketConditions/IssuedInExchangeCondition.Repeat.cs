/*
 * Matches tickets that were issued in exchange for an earlier ticket, and can also require that
 * the exchange carried an additional collected amount. The tiny-ticket path loads the full ticket
 * and passes it to the full-ticket check. GetSqlQueryParameters builds a SQL filter on the
 * GdsTicket table for the same two modes.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IssuedInExchangeCondition : TicketCondition, IUnusedTicketCondition
    {
        public override string DisplayName => WithAddValue ? "Issued in exchange with add collect": "Issued in exchange";
        public override string Description => "Allows to check if the ticket was issued in exchange for an old one.";

        /// <summary>
        /// This property is serialized with the condition. When it is true, the ticket must also
        /// have a non-null ExchangeAddValue that is not zero.
        /// </summary>
        [DataMember]
        [Similar]
        public bool WithAddValue { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            // No sync state check is made here; only a missing ticket is logged and rejected.
            var tkt = await ticketTiny.GetTicketAsync(context, false, ct);
            if(tkt == null)
            {
                HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, ticketTiny.SyncState, ticketTiny.LastSyncError);
                return False;
            }
            return await OnIsAcceptAsync(gds, tkt, context, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // A blank InExchangeOfTicketNo means the ticket was not issued in exchange. The
            // rejections return without a history entry, and only a match is recorded.
            if(string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo))
                return Task.FromResult(False);
            if(WithAddValue && (tkt.ExchangeAddValue == null || tkt.ExchangeAddValue.IsZero))
                return Task.FromResult(False);
            HistoryItemIssuedInExchangeConditionTrue.Record(context, this, tkt);
            return Task.FromResult(True);
        }

        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            // Both filters need a non-null, non-empty InExchangeOf column. The add-value filter
            // also needs ExchangeAdd to be non-null, non-empty and not ending in the given literal
            // pattern.
            if (WithAddValue)
                return new SqlQueryParameters(nameof(GdsTicket), "T1", "T1.InExchangeOf is not null and T1.InExchangeOf <>'' and T1.ExchangeAdd is not null and T1.ExchangeAdd <>'' and T1.ExchangeAdd not like '%000000000.000'");
            else
                return new SqlQueryParameters(nameof(GdsTicket), "T1", "T1.InExchangeOf is not null and T1.InExchangeOf <>''");
        }
    }
}
