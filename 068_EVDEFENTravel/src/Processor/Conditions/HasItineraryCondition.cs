/*
 * Reports whether the booking still has a flight segment that counts as active. A segment stays
 * active while its UTC arrival lies less than SegmentInactiveAfterArrivalHours in the past, or
 * still lies in the future. The value -1 turns the filter off, so every segment counts. Both the
 * full list and the filtered list are written to history before the result is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class HasItineraryCondition : GdsBookingCondition
    {
        public HasItineraryCondition() : base("Reservation", false)
        {
            // The 24-hour window applies until the property is set.
            SegmentInactiveAfterArrivalHours = 24;
        }

        /// <summary>
        /// Period of time (hours) after arrival during which the flight segment is still considered active; -1 disables the check.
        /// </summary>
        [Similar]
        [Description("How many hours after completion will the segment be considered inactive.")]
        public int SegmentInactiveAfterArrivalHours { get; set; }

        /// <inheritdoc />
        public override bool HasProperties => true;

        /// <inheritdoc />
        public override string DisplayName => GlobalStrings.ConditionTitle_HasItinerary;

        /// <inheritdoc />
        public override string Description => "Reservation has at least one active flight segment.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item,
            GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsSession _,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            var allFlightSegments = book.GetAllFlightSegments(context, false);
            var activeFlightSegments = allFlightSegments;

            // Only exactly -1 disables filtering. Another negative value keeps the filter, so only
            // segments arriving more than that many hours in the future stay active.
            if (SegmentInactiveAfterArrivalHours is not -1)
            {
                var utcNow = DateTime.UtcNow;

                // With 24, a segment that arrived 23.5 hours ago gives 23.5 < 24 and stays active,
                // while one that arrived exactly 24 hours ago is dropped. A future arrival gives
                // negative hours and stays active.
                activeFlightSegments = allFlightSegments
                    .Where(x => utcNow.Subtract(x.GetArrivalDateTimeUtc(context)).TotalHours < SegmentInactiveAfterArrivalHours).ToArray();
            }

            // History receives both lists, so it shows which segments the window removed.
            await HistoryItemHasItineraryConditionDetails.RecordAsync(context, this, allFlightSegments, activeFlightSegments, ct).ConfigureAwait(false);

            // An itinerary with no flight segments, or with every segment outside the window,
            // yields False.
            return TrueFalse(activeFlightSegments.Length > 0);
        }
    }
}
