/*
 * Refreshes a booking's itinerary history and decides whether its flight segments still need
 * schedule-change tracking. Unless access is minimized, the session fetches the itinerary history,
 * and it is stored on the booking only when it has records. Non-transfer flight segments are then
 * checked against processed-day, zombie, detection-date and OK-status rules. If none needs
 * attention and the read isn't forced, open schedule changes are voluntarily closed. Otherwise
 * segments are gathered into groups of matching duplicates plus single candidates.
 */
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using System;

using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Search.Elastic;
using BrivoLio.Sql;
using EVDEFEN.Guard.Base;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules.Helpers;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Mapping;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Mapping;
using EVDEFEN.Travel.Rules.Helpers;
using WebLogBase.Extensions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        static async Task ProcessScheduleChangesAsync(DataContext context, UapiSessionBase session, GdsBooking book, List<GdsSegment> foundSegs, CancellationToken ct)
        {
            if (!GdsSession.IsMinimizedAccess(context))
            {
                // The session must be a GdsSession here, or the cast throws.
                var itinHistory = await ((GdsSession)session).GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
                if (itinHistory?.Records?.Length > 0)
                    await book.SetItineraryHistoryAsync(context, itinHistory, ct).ConfigureAwait(false);
            }

            var flightSegments = foundSegs.OfType<GdsFlightSegment>().Where(x => x.IsTransfer == false).ToArray();
            var statuses = GdsHelper.OkSegmentStatuses(book.GdsType);

            // If Forced then update all segments
            if (context.IsForcedRead() == false && flightSegments.All(s => context.HasProcessedTravelportDay(s.Local.Date) || s.IsZombie || (s.ScheduleChangeMaxDetectionDate < context.Now) && statuses.Contains(s.Status)))
            {
                // && binds tighter than ||, so the detection-date and status tests form one
                // alternative. An empty segment list also ends here, since All is true on empty.
                VoluntaryCloseAllScheduleChanges(context, book);
                return;
            }

            var similarFlightSegmentGroups = new List<GdsFlightSegment[]>();

            foreach (var flightSegment in flightSegments)
            {
                // Skips segments already placed in a duplicate group.
                if (similarFlightSegmentGroups.Any(y => y.Count(z => z.SameAs(flightSegment)) > 0)) continue;

                var sameSegment = flightSegments.Where(x => x.SameAs(flightSegment)).ToArray();
                // Only two or more SameAs matches form a group.
                if (sameSegment.Length > 1) similarFlightSegmentGroups.Add(sameSegment);
            }

            foreach (var flightSegment in flightSegments.Where(x => !x.IsRepeated && x.IsWaitlisted == false && !context.HasProcessedTravelportDay(x.Local.Date) && !x.IsZombie && (x.ScheduleChangeMaxDetectionDate > context.Now) && statuses.Contains(x.Status)))
            {
                if (similarFlightSegmentGroups.Any(y => y.Count(z => z.SameAs(flightSegment)) > 1)) continue;
                // Segments matching more than one member of an existing group are skipped; others
                // get a one-element group.
                similarFlightSegmentGroups.Add(new[] { flightSegment });
            }

            if (flightSegments.Length == 0)
            {
                // Reached with no segments only on a forced read, because otherwise the earlier
                // check returns.
                VoluntaryCloseAllScheduleChanges(context, book);
            }
        }
    }
}
