/*
 * Decides whether a ticket can be refunded under the involuntary refund rulesets by handing the
 * full ticket to GdsTicketRefundableCarrierRules.IsRefundableAsync and recording the outcome in
 * the history. Both overloads follow the same path: get a full ticket, evaluate it, record the
 * result, then accept only when a rule match is found that is not marked as a non-real refund. The
 * tiny-ticket overload first loads the full ticket and records a not-found history item when
 * loading returns null.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IsTicketRefundableByRulesTicketCondition : TicketCondition
    {
        public override string DisplayName => "Ticket is refundable (invol refund rulesets)";

        public override bool HasProperties => true;

        public override string Description =>
            "Allows to check if the ticket is eligible for refund based on \"Involuntary refund rulesets\".";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // A ticket carrying the "split" marker is rejected before any ruleset is evaluated,
            // and the history notes that split tickets were found.
            if (tkt.PaxTatoo == "split")
            {
                await HistoryItemSplitTicketsFound.RecordAsync(context, new[] { tkt }/* it does contain split tickets */, ct).ConfigureAwait(false);
                return False;
            }

            var result = await GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, context, gds, ct).ConfigureAwait(false);
            await HistoryItemCheckRefundableByRulesResult.RecordAsync(context, tkt.DisplayTicketNo, result, ct).ConfigureAwait(false);

            // Accepted only when a match is found and either no rule object came back or the
            // rule's NotRealRefund is false; for example, IsFound true with Rule null is accepted,
            // while IsFound true with NotRealRefund true is rejected.
            return TrueFalse(result.Result.IsFound && (result.Rule == null || result.Rule.NotRealRefund == false));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
            if (tkt == null)
            {
                await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.TicketNotFound, null /*workflowName*/, ct).ConfigureAwait(false);
                return False;
            }

            var result = await GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, context, gds, ct).ConfigureAwait(false);
            await HistoryItemCheckRefundableByRulesResult.RecordAsync(context, tkt.DisplayTicketNo, result, ct).ConfigureAwait(false);

            return TrueFalse(result.Result.IsFound && (result.Rule == null || result.Rule.NotRealRefund == false));
        }
    }
}
