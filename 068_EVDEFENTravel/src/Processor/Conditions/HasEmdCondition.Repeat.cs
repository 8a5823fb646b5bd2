/*
 * Passes when the booking has at least one EMD. It fetches the EMDs from the booking and records a
 * history item either way: one for none found, or one listing the EMDs found. The condition has no
 * configurable properties, so its result depends only on the booking.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "EMD", Order = 8)]
    public class HasEmdCondition : GdsBookingCondition
    {
        public HasEmdCondition()
            : base("Emd")
        {
        }

        public override bool HasProperties
        {
            get
            {
                return false;
            }
        }

        public override string DisplayName
        {
            get { return "PNR contains issued EMD"; }
        }

        public override string Description
        {
            get { return "Allows to check if the PNR contains at least one issued EMD."; }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item, 
            GdsBooking book, 
            GdsSession session, 
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // The booking may return null here; the check below handles that.
            var emds = await book.GetEmdsAsync(context, ct, false)
                .ConfigureAwait(false);

            // A null result and an empty array are handled alike, so both yield False.
            if (emds is null || emds.Length == 0)
            {
                Travel.DataFabric.History.Conditions.HistoryItemHasEmdConditionNoEmds.Record(context, session, this);
                return False;
            }

            // The EMDs found are passed to the history item along with the booking before
            // returning True.
            Travel.DataFabric.History.Conditions.HistoryItemHasEmdConditionHasEmds.Record(context, session, this, book, emds);
            return True;
        }
    }
}
