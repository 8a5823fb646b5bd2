using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition : GdsBookingCondition
{
    /// <summary>
    /// Compares the open flight coupons of each ticket with the booking's real flight segments and
    /// gives one result per ticket, in the order of the tickets. Coupons are paired with the
    /// segments that fly the same route (segments with a normal status first); each pair gets the
    /// kinds of difference found between them (carrier, flight, class, date, time, airports,
    /// route, status). A coupon that no booked segment covers is followed through the schedule
    /// changes the itinerary history shows since the ticket's coupons were confirmed, unless only
    /// the current state is to be used; a coupon still uncovered is reported as a removed
    /// segment. With no real flight segments the result is empty.
    /// snapshotAllowed and useFakeData are accepted for the callers' sake: no stored PNR snapshot
    /// or fake history is kept in this tree, so they change nothing.
    /// </summary>
    public static async Task<TicketResultV2[]> CalculateDifferencesAsync(DataContext context, GdsSession session, GdsBooking book,
        GdsTicket[] tickets, string title,
        bool snapshotAllowed, string[] normalStatuses, ComparedCouponParametersEnum filterParameters,
        CancellationToken ct, bool useFakeData = false, bool useCurrentStateOnly = false)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));
        ArgumentNullException.ThrowIfNull(session, nameof(session));
        ArgumentNullException.ThrowIfNull(book, nameof(book));
        normalStatuses ??= DefaultNormalStatuses;

        var segments = book.GetRealFlightSegments(context);
        if (segments.Length == 0)
        {
            return [];
        }

        ItineraryHistory itineraryHistory = null;
        if (!useCurrentStateOnly)
        {
            // A history cached earlier in this context may predate the booking read above, so it
            // is read again.
            ItineraryHistory.ClearFromContext(context);
            itineraryHistory = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
        }

        var results = new List<TicketResultV2>(tickets.Length);
        foreach (var tkt in tickets)
        {
            results.Add(await CalculateTicketDifferencesAsync(context, filterParameters, tkt, segments, itineraryHistory, normalStatuses, ct).ConfigureAwait(false));
        }
        return results.ToArray();
    }

    /// <summary>
    /// The differences of one ticket; ARUNK coupons and coupons in a final status (used,
    /// refunded, exchanged...) are not compared.
    /// </summary>
    private static async Task<TicketResultV2> CalculateTicketDifferencesAsync(DataContext context, ComparedCouponParametersEnum filterParameters,
        GdsTicket tkt, GdsFlightSegment[] segments, ItineraryHistory itineraryHistory, string[] normalStatuses, CancellationToken ct)
    {
        var coupons = (tkt.Coupons ?? [])
            .Where(c => !c.IsArunk && GdsTicket.FinalStatuses.All(s => s != c.CouponStatus))
            .OrderBy(c => c.CouponNo)
            .ToArray();
        if (coupons.Length == 0)
        {
            return new TicketResultV2(tkt.DisplayTicketNo, null, []);
        }

        var itinerary = segments.ToArray<IFlightSegment>();
        var scope = new StatusScope { normalStatuses = normalStatuses, filterParameters = filterParameters, context = context };
        var differences = scope.BuildDifferences(coupons, itinerary).Where(d => d.Coupons.Length > 0).ToList();

        var unpaired = coupons.Where(c => differences.All(d => !d.Coupons.Contains(c))).ToArray();
        if (unpaired.Length > 0 && itineraryHistory != null)
        {
            var since = GetHistoryStartTime(tkt, itineraryHistory);
            var scheduleChanges = itineraryHistory.GetScheduleChanges(context, null, out _)
                .Where(sc => since == null || sc.ChangeTimeUtc >= since.Value)
                .OrderBy(sc => sc.ChangeTimeUtc);
            foreach (var scheduleChange in scheduleChanges)
            {
                CollectScheduleChangeDifferences(filterParameters, normalStatuses, context, differences, unpaired, itinerary, scheduleChange, normalStatuses);
            }
            unpaired = unpaired.Where(c => differences.All(d => !d.Coupons.Contains(c))).ToArray();
        }

        var route = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
        foreach (var diff in differences)
        {
            if (diff.CandidateSegments?.Length > 0)
            {
                diff.CleanCandidateSegments(context, normalStatuses, true);
                diff.SortCouponsAndSegments(context);
                FindDifference(normalStatuses, diff.CandidateSegments, diff.Coupons, diff, route);
            }
            else
            {
                diff.DifferenceType |= ComparedCouponParametersEnum.SegmentRemoved;
            }
        }

        foreach (var cpn in unpaired)
        {
            differences.Add(new DifferenceV2([cpn], null, filterParameters, ComparedCouponParametersEnum.SegmentRemoved));
        }

        return new TicketResultV2(tkt.DisplayTicketNo, null, differences.ToArray());
    }
}
