/*
 * Refreshes a booking's itinerary history from the GDS session, then decides from its non-HK
 * flight segments whether all schedule changes on the booking can be closed as voluntary. They are
 * closed when every such segment has an accepted status or none remain; a forced read skips the
 * early close.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Threading; using System.Threading.Tasks; using BrivoLio; using BelbeRix; using EVDEFEN.Travel.DataFabric; using EVDEFEN.Travel.DataFabric.Gds; using EVDEFEN.Travel.Helpers;
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// Класс, отвечающий за обработку записи из UAPI
    /// </summary>
    public static partial class UniversalRecordProcessor
    {
        /// <summary>
        /// Обработка Itinirary History
        /// </summary>
        public static async Task ProcessItineraryHistoryAsync(DataContext context, UapiSessionBase session, GdsBooking book, List<GdsSegment> foundSegs, CancellationToken ct)
        {
            // History is fetched only outside minimized access, and the session must be a
            // GdsSession or the cast throws.
            if (!GdsSession.IsMinimizedAccess(context))
            {
                var inevt = await ((GdsSession) session).GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
                // A null or empty response leaves the stored history unchanged.
                if (inevt?.Records?.Length > 0)
                    await book.SetItineraryHistoryAsync(context, inevt, ct).ConfigureAwait(false);
            }

            #region Voluntary close Schedule changes

            // Segments already confirmed as HK are excluded, so only the rest decide whether
            // changes stay open.
            var flightSegments = foundSegs
                .OfType<GdsFlightSegment>().Where(s => s.Status != "HK").ToArray();

            var statuses = GdsHelper.OkSegmentStatuses(book.GdsType);

            // All() is true for an empty array, so a booking with no non-HK flights also closes
            // here. For example, segments "HK" and "TK" with TK accepted leave only TK, so it
            // closes and returns.
            if (!context.IsForcedRead() && flightSegments.All(flightSegment => statuses.Contains(flightSegment.Status)))
            {
                VoluntaryCloseAllScheduleChanges(context, book);
                return;
            }

            var groupCodeFlights = new List<GdsFlightSegment[]>();

            foreach (var flightSegment in flightSegments)
            {
                if(groupCodeFlights.Any(r => r.Any(s => s.Id == flightSegment.Id))) continue;

                var f = flightSegments.Where(f => f.MarriageGroup.HasValue &&
                                                  f.MarriageGroup == flightSegment.MarriageGroup).ToArray();

                if(f.Length > 1) groupCodeFlights.Add(f);
            }

            foreach (var flightSegment in flightSegments.Where(f => !f.MarriageGroup.HasValue))
            {
                if (groupCodeFlights.Any(r => r.Any(s => s.Id == flightSegment.Id)))
                {
                    continue;
                }
                groupCodeFlights.Add(new[] {flightSegment});
            }

            // Reached on a forced read, this still closes changes when no non-HK flights exist.
            if (flightSegments.Length == 0)
            {
                VoluntaryCloseAllScheduleChanges(context, book);
            }


            #endregion
        }
    }
}
