using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Class HasNonSynchronizedTicketCondition
    /// </summary>
    /// <seealso cref="GdsBookingCondition" />
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class HasNonSynchronizedTicketCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HasNonSynchronizedTicketCondition"/> class.
        /// </summary>
        public HasNonSynchronizedTicketCondition()
            : base("Ticket", false)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this condition has properties.
        /// </summary>
        /// <value><c>true</c> if this condition has properties; otherwise, <c>false</c>.</value>
        public override bool HasProperties => false;

        /// <summary>
        /// Gets the name specific for UI.
        /// </summary>
        /// <value>The name of the display.</value>
        public override string DisplayName => "Non-synchronized ticket";

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description =>
            $"Allows to check if reservation contains at least one active ticket that could not be synchronized in GDS.\n" +
            $"Tickets with coupon status VOID, EXCH, RFND and USED/FLOWN are in final state and will always be considered as synchronized without the synchronization attempt.";

        /// <summary>
        /// Called when [is accept] [the specified item].
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="book">The book.</param>
        /// <param name="session">The session.</param>
        /// <param name="context">The context.</param>
        /// <param name="restrictions">The restrictions.</param>
        /// <param name="ct">The token to monitor cancellation requests.</param>
        /// <returns>Task&lt;ConditionResultEx&gt;.</returns>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession _,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Requested with isActual set to false; whether a ticket is actual is checked per
            // ticket below.
            var bookTickets = await book.GetTicketsAsync(context, ct, returnDeleted: true).ConfigureAwait(false);
            // A booking with no tickets gets its own history entry and a false result.
            if (bookTickets.Length == 0)
            {
                await HistoryItemHasNonSynchronizedTicketConditionNoTickets.RecordAsync(context, this, ct).ConfigureAwait(false);
                return False;
            }

            var unsynced = new List<GdsTicketTiny>();
            foreach (var tiny in bookTickets)
            {
                var tkt = await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                // A ticket that cannot be loaded counts as unsynchronized, whether it is actual or
                // not.
                if (tkt is null)
                {
                    unsynced.Add(tiny);
                    continue;
                }

                // Finalized tickets are skipped before the sync state is read. As the description
                // says, they always count as synchronized.
                if (await tkt.IsFinalizedAsync(context, ct).ConfigureAwait(false))
                {
                    continue;
                }

                // Actual, non-synchronized and non-finalized tickets
                if (tiny.IsActual && tiny.SyncState != SyncStateEnum.Synchronized)
                {
                    // Synchronized is the only state treated as synchronized; any other
                    // state on an actual ticket lands here.
                    unsynced.Add(tiny);
                }
            }

            // One problem ticket is enough for true; the list goes to history so each ticket is
            // named.
            if (unsynced.Count > 0)
            {
                await HistoryItemHasNonSynchronizedTicketConditionTrue.RecordAsync(context, this, unsynced, ct).ConfigureAwait(false);
                return True;
            }

            await HistoryItemHasNonSynchronizedTicketConditionFalse.RecordAsync(context, this, ct).ConfigureAwait(false);
            return False;
        }

    }
}
