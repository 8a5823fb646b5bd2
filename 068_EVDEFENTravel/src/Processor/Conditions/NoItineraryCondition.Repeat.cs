/*
 * Defines an itinerary condition that accepts a booking only when its HasItinerary value equals
 * false. The check is synchronous and is returned as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class NoItineraryCondition : GdsBookingCondition
    {
        public NoItineraryCondition()
            : base("Itinerary", false)
        {

        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // No data is fetched; the result depends only on the booking's HasItinerary property.
            return Task.FromResult(TrueFalse(book.HasItinerary == false));
        }

        public override bool HasProperties => true;
        public override string DisplayName => GlobalStrings.ConditionName_NoItinerary;
    }
}
