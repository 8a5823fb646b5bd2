/*
 * Copies a refund possibility check so it covers only chosen tickets: the verified tickets and
 * each refund phase (with fare, with penalty, tax only) pass through the shared Reduce helper, and
 * the top-level ticket number list is filtered against the same request set.
 */
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.Processor.Actions;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

/// <summary>
/// Narrows a refund possibility check result to the tickets chosen for the refund.
/// </summary>
public static class RefundResultReducer
{
    /// <summary>
    /// Keeps only the requested tickets (matched case-insensitively) in every verified ticket group
    /// and refund phase; groups left without tickets are dropped.
    /// </summary>
    public static RefundPossibilityCheckResult ReduceByTicketNumbers(RefundPossibilityCheckResult checkResult, string[] ticketNumbers)
    {
        // Duplicate or differently cased requested numbers collapse into one entry.
        var requested = new HashSet<string>(ticketNumbers, StringComparer.OrdinalIgnoreCase);
        var candidates = checkResult.Candidates;

        // Error and fare-rule flags are carried over unchanged; only the ticket collections are
        // narrowed.
        var reducedCandidates = new GdsVoluntaryRefundAction.RefundCandidates(
            candidates.HasError,
            new RefundParameters(Reduce(candidates.VerifiedTickets, requested)),
            Reduce(candidates.RefundWithFare, requested),
            Reduce(candidates.RefundWithPenaltyTickets, requested),
            Reduce(candidates.TaxRefundOnlyTickets, requested),
            candidates.HasFareRuleError,
            candidates.FareRuleNonProcessed);

        // A null list is read as empty; order and casing come from checkResult, so ["A","B"] with
        // request ["b"] yields ["B"].
        var reducedNumbers = (checkResult.TicketNumbers ?? []).Where(requested.Contains).ToArray();

        return checkResult with { Candidates = reducedCandidates, TicketNumbers = reducedNumbers };
    }

    private static VerifiedTickets[]? Reduce(VerifiedTickets[]? groups, HashSet<string> requested)
    {
        if (groups == null)
            return null;

        // Groups with null tickets become empty and drop out before Group.Tickets.Length is read;
        // a fully kept group is reused as is, a partial one gets only the kept tickets but the
        // group's unchanged totals and taxes.
        return groups
            .Select(g => (Group: g, Tickets: (g.Tickets ?? []).Where(t => requested.Contains(t.TicketNo)).ToArray()))
            .Where(x => x.Tickets.Length > 0)
            .Select(x => x.Tickets.Length == x.Group.Tickets.Length
                ? x.Group
                : new VerifiedTickets(x.Tickets, x.Group.Processed, x.Group.Pnr, x.Group.Carrier, x.Group.CouponStatuses,
                    x.Group.Total, x.Group.BaseFare, x.Group.EquivFare, x.Group.TaxTotal, x.Group.TicketTaxes,
                    x.Group.Refundable, x.Group.TesterOptions))
            .ToArray();
    }
}
