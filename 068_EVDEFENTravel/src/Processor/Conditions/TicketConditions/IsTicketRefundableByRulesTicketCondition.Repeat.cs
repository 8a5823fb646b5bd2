/*
 * Decides whether a ticket counts as refundable under the involuntary refund rulesets, for both
 * full tickets and lightweight ticket records. Both overloads hand the rule lookup to
 * GdsTicketRefundableCarrierRules.IsRefundableAsync and record its outcome in the context history
 * before returning.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.ViewLogic;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class IsTicketRefundableByRulesTicketCondition : TicketCondition
{
    public override string DisplayName => "Ticket is refundable (invol refund rulesets)";
    
    public override bool HasProperties => true;
    
    public override string Description => "Allows to check if the ticket is eligible for refund based on \"Involuntary refund rulesets\".";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // A PaxTatoo of "split" skips the rule lookup. The ticket is logged as a split-ticket
        // history item and the condition fails.
        if (tkt.PaxTatoo == "split")
        {
            HistoryItemSplitTicketsFound.Record(context, new[] { tkt });
            return False;
        }

        var refundableByRules = await GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, context, gds, ct).ConfigureAwait(false);
        HistoryItemCheckRefundableByRulesResult.Record(context, tkt.DisplayTicketNo, refundableByRules);
        // Passes only when a rule was found and that rule is not flagged NotRealRefund. A null
        // Rule also satisfies the 'is not' pattern, so IsFound true with no Rule gives true.
        return TrueFalse(refundableByRules.Result.IsFound && refundableByRules.Rule is not { NotRealRefund: true });
    }
    
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        // The lightweight record is first resolved to a full ticket. Unlike the full-ticket
        // overload, no split check is made on this path.
        var ticket = await ticketTiny.GetTicketAsync(context, false, ct: ct).ConfigureAwait(false);
        if (ticket is null)
        {
            HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo);
            return False;
        }

        var refundableByRules = await GdsTicketRefundableCarrierRules.IsRefundableAsync(ticket, context, gds, ct).ConfigureAwait(false);
        HistoryItemCheckRefundableByRulesResult.Record(context, ticket.DisplayTicketNo, refundableByRules);
        return TrueFalse(refundableByRules.Result.IsFound && refundableByRules.Rule is not { NotRealRefund: true });
    }
}
