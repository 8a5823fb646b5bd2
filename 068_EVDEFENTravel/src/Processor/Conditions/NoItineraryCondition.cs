/*
 * Defines an itinerary condition that is true when the booking's HasItinerary compares equal to
 * false. The answer is read directly from the booking, so it is wrapped in a completed task, and
 * the work item, session and restrictions are ignored. The caption is the localized
 * ConditionName_NoItinerary string.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class NoItineraryCondition : GdsBookingCondition
    {
        public NoItineraryCondition()
            : base( "Itinerary" )
        {
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            return Task.FromResult(
                TrueFalse(
                    book.HasItinerary == false
                )
            );
        }

        public override bool HasProperties => true;

        public override string DisplayName => GlobalStrings.ConditionName_NoItinerary;
    }
}
