/*
 * Reports whether a GDS booking holds at least one ticket that is not synchronized. Each ticket
 * summary is resolved to its full ticket. A ticket that cannot be loaded counts as unsynchronized.
 * One that passes IsFinalizedAsync is skipped. Any other ticket counts when it is marked IsActual
 * and its sync state is neither Success nor WaitAction. The collected summaries are passed to the
 * true history entry.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Search;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Ticket", Order = 8)]
public class HasNonSynchronizedTicketCondition : GdsBookingCondition
{
    public HasNonSynchronizedTicketCondition()
        : base("Ticket", false)
    {
    }

    public override bool HasProperties => false;

    public override string DisplayName => "Non-synchronized ticket";

    public override string Description => "Allows to check if reservation contains at least one active ticket that could not be synchronized in GDS.\n" +
                                 "Tickets with coupon status VOID, EXCH, RFND and USED/FLOWN are in final state and will always be considered as synchronized without the synchronization attempt.";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        var bookTickets = await book.GetTicketsAsync(context, ct, false);
        // A booking with no tickets is false and gets its own history entry, so it can be told
        // apart from the plain false outcome.
        if (bookTickets.Length == 0)
        {
            HistoryItemHasNonSynchronizedTicketConditionNoTickets.Record(context, this);
            return False;
        }

        var unsynced = new List<GdsTicketTiny>();
        foreach (var tiny in bookTickets)
        {
            var tkt = await tiny.GetTicketAsync(context, false, ct);
            if (tkt == null)
            {
                unsynced.Add(tiny);
                continue;
            }

            // Finalized tickets are skipped before the sync state is read, so a finalized ticket
            // whose sync failed does not count.
            if (await tkt.IsFinalizedAsync(context, ct, false))
                continue;

            // Summaries not marked IsActual are ignored even if their sync failed; WaitAction is
            // treated as synchronized, just like Success.
            if (tiny.IsActual && tiny.SyncState is not (SyncStateEnum.Success or SyncStateEnum.WaitAction))
                unsynced.Add(tiny);
        }

        if (unsynced.Count > 0)
        {
            HistoryItemHasNonSynchronizedTicketConditionTrue.Record(context, this, unsynced);
            return True;
        }

        HistoryItemHasNonSynchronizedTicketConditionFalse.Record(context, this);
        return False;
    }
}
