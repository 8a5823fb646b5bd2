/*
 * Makes a condition that is true when the booking has at least one issued EMD, as returned by
 * GetEmdsAsync. It records a "no EMDs" or "has EMDs" history item before returning False or True.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "EMD", Order = 8)]
    public class HasEmdCondition : GdsBookingCondition
    {
        public HasEmdCondition() : base("Emd", false)
        {
        }

        /// <summary>
        /// The condition has no configurable properties, so the outcome depends only on the
        /// booking's EMDs.
        /// </summary>
        public override bool HasProperties => false;

        public override string DisplayName => "PNR contains issued EMD";

        public override string Description => "Allows to check if the PNR contains at least one issued EMD.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var emds = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);

            // A null result and an empty array are both treated as the booking having no EMDs.
            if (emds == null || emds.Length == 0)
            {
                await EVDEFEN.Travel.DataFabric.History.Conditions.HistoryItemHasEmdConditionNoEmds.RecordAsync(context, session, this, ct).ConfigureAwait(false);

                return False;
            }

            // The found EMDs and the booking are passed to the history record.
            await EVDEFEN.Travel.DataFabric.History.Conditions.HistoryItemHasEmdConditionHasEmds.RecordAsync(context, session, this, book, emds, ct).ConfigureAwait(false);

            return True;
        }
    }
}
