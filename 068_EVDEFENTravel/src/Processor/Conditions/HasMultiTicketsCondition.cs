using System.Collections.Generic;
using System.Linq;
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
    /// Class HasMultiTicketsCondition
    /// </summary>
    /// <seealso cref="GdsBookingCondition" />
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class HasMultiTicketsCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HasMultiTicketsCondition"/> class.
        /// </summary>
        public HasMultiTicketsCondition()
            : base("PNR_Props", false)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this condition has properties.
        /// </summary>
        /// <value><c>true</c> if this condition has properties; otherwise, <c>false</c>.</value>
        public override bool HasProperties => true;

        /// <summary>
        /// Gets the name of the block.
        /// </summary>
        /// <value>The name of the block.</value>
        public override string NameOfBlock => "PNR with multiple quotes/tickets";

        /// <summary>
        /// Gets the name specific for UI.
        /// </summary>
        /// <value>The name of the display.</value>
        public override string DisplayName => DifferentValidatingCarriers
            ? "Multiple Tickets with different validating carriers"
            : "Multiple Tickets";

        /// <summary>
        /// Gets or sets a value indicating whether to consider PQs with different validating carriers.
        /// </summary>
        /// <value><c>true</c> if [different validating carriers]; otherwise, <c>false</c>.</value>
        public bool DifferentValidatingCarriers { get; set; }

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
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // One stored quote may cover several passengers, so the same quote can count towards
            // more than one passenger below.
            var pqs = await book.GetBookingValueAsync(context, ct).ConfigureAwait(false);

            // No quotes at all gets its own history entry, separate from an ordinary false result,
            // so the history shows why nothing could match.
            if (pqs.Length == 0)
            {
                await HistoryItemHasMultiTicketsConditionNoLastPqs.RecordAsync(context, this, ct).ConfigureAwait(false);
                return False;
            }

            var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

            var groups = new Dictionary<GdsPassenger, GdsStoredPqBase[]>();

            foreach (var passenger in passengers)
            {
                // A passenger with zero or one quote cannot have multiple tickets and is skipped.
                var paxPqs = pqs.Where(x => x.HasPax(passenger)).ToArray();
                if (paxPqs.Length <= 1)
                {
                    continue;
                }

                // With the carrier option off, any second quote is enough. With it on, the
                // passenger's quotes need at least two distinct validating carrier codes, so two
                // quotes on the same carrier do not count.
                if (!DifferentValidatingCarriers || paxPqs.Select(x => x.CarrierCode).Distinct().Count() > 1)
                {
                    // Dictionary.Add throws if the same passenger key is added twice.
                    groups.Add(passenger, paxPqs);
                }
            }

            // One qualifying passenger is enough for true; the per-passenger groups go to history
            // to show which quotes matched.
            if (groups.Count > 0)
            {
                await HistoryItemHasMultiTicketsConditionTrue.RecordAsync(context, this, book, groups, ct).ConfigureAwait(false);
                return True;
            }

            await HistoryItemHasMultiTicketsConditionFalse.RecordAsync(context, this, ct).ConfigureAwait(false);
            return False;
        }
    }
}
