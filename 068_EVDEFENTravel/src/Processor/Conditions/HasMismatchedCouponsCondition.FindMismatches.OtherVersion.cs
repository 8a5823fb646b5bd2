/*
 * Compares each active ticket's open coupons with the booking's current flight segments and
 * returns, per group of tickets with identical coupons, the differences it finds, each tagged with
 * ComparedCouponParametersEnum flags. When itinerary history is used, every coupon is traced
 * through the history graph with CouponTracer, and coupons whose traced current nodes overlap are
 * clustered into one difference. Otherwise coupons are matched against schedule changes and
 * itinerary segments through a chain of fallbacks that ends with a session lookup. Both paths then
 * classify each difference using the ticket's route descriptor and FindDifference. If
 * history-based results point at candidate segments numbered zero or below, the history is
 * reloaded once and the whole pass repeats; if that happens again, those differences are marked as
 * broken history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition : GdsBookingCondition
{
    /// <exception cref="FatalFunctionCallException">Could not trace a ticket coupon.</exception>
    private static async Task<TicketResultV2[]> FindMismatchesAsync(
        DataContext context,
        GdsSession session,
        DataFabric.Gds.Itinerary book,
        GdsTicket[] tickets,
        string[] normalStatuses,
        FilterParameters filterParameters,
        bool useCurrentStateOnly,
        bool useFakeData,
        bool snapshotAllowed,
        string title,
        CancellationToken ct)
    {
        // With no tickets the method returns at once, so no history item is recorded and the
        // session is never used.
        if (tickets.Length == 0) return Array.Empty<TicketResultV2>();

        var result = new List<TicketResultV2>();
        // Lives outside the loop so the reload-and-retry branch fires at most once; the do loop
        // therefore runs at most two passes.
        var historyReloaded = false;
        bool retry;
        do
        {
            // Each pass rebuilds the result from scratch, so a retry after a history reload
            // discards everything found against the old history.
            result.Clear();
            retry = false;
            // Only null falls back to DefaultNormalStatuses; an explicitly empty array is kept and
            // switches off every normal-status check guarded by Length != 0.
            normalStatuses ??= DefaultNormalStatuses;

            // An empty snapshot falls back to the real flight segments, then to all flight segments.
            var itinerary = snapshotAllowed ? book.Snapshot?.Segments?.ToArray<IFlightSegment>() : null;
            // A snapshot use is recorded only when the snapshot yields at least one segment; an
            // empty or missing snapshot falls through to the fallbacks below.
            if (itinerary is { Length: > 0 })
                await HistoryItemUseSnapshotSegments.RecordAsync(context, title, book.Snapshot?.Segments, ct).ConfigureAwait(false);

            if (itinerary is not { Length: > 0 }) itinerary = book.GetRealFlightSegments(context, false).ToArray<IFlightSegment>();
            if (itinerary.Length == 0) itinerary = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();

            // Every schedule change on the booking, oldest first; the history path reads none of
            // them, and the session path uses them to decide which candidate segments stay.
            var scheduleChanges = book.GetScheduleChangesEx(context, false, true, false)
                .OrderBy(x => x.ChangeTimeUtc)
                .ToArray();

            // Only Active tickets take part. Tickets whose coupon sequences match on hash,
            // generalized status and fare basis share a key and are evaluated once through their
            // first ticket, with all their numbers reported together; tickets with no coupons all
            // share the null key and form one group.
            var ticketGroups = tickets
                .Where(x => x.SyncState == SyncStateEnum.Active)
                .GroupBy(x => x.Coupons.Count > 0
                    ? string.Join("\n", x.Coupons.Select(c => string.Concat(c.GetStringHash(), c.GeneralizedStatus, c.FareBasis)))
                    : null)
                .ToArray();

            // useCurrentStateOnly forces the session path even when history exists, and a booking
            // without history takes that path too.
            var history = useCurrentStateOnly ? null : book.ItineraryHistory;

            if (history != null)
            {
                foreach (var ticketGroup in ticketGroups)
                {
                    var ticket = ticketGroup.First();
                    if (ticket.SyncState != SyncStateEnum.Active) continue;

                    // Finalized tickets are skipped only on the history path; the session path
                    // checks every active group.
                    if (await ticket.IsFinalizedAsync(context, ct).ConfigureAwait(false)) continue;

                    var msg = new TicketResultV2(ticketGroup.Select(x => x.DisplayTicketNo).ToArray());
                    var diffs = new List<DifferenceV2>();

                    // Open coupons are those that are not arunk and whose status is not in
                    // GdsTicket.FinalStatuses; a group with none yields no result.
                    var coupons = ticket.Coupons
                        .Where(c => !c.IsArunk
                            && GdsTicket.FinalStatuses.All(x => x != c.CouponStatus))
                        .ToArray();

                    if (coupons.Length == 0) continue;

                    var graph = history.GetGraph(context);

                    // The tracer walks the history graph itself; no segment list is supplied.
                    var tracer = new CouponTracer(graph, segments: null);

                    var recalculated = new List<CouponTraceDetailedResult>();
                    foreach (var cpn in coupons)
                    {
                        try
                        {
                            // The recalculated coupon combines the ticket coupon with the ticket's
                            // issue date and issue time zone; useFakeData is passed through
                            // unchanged.
                            var coupon = new Coupon(
                                cpn,
                                ticket.IssuedDate,
                                await ticket.GetIssueTimeZoneAsync(context)
                                    .ConfigureAwait(default(bool)),
                                useFakeData);
                            var traceResult = tracer.Trace(coupon);

                            recalculated.Add(new CouponTraceDetailedResult(
                                    CurrentCoupon: cpn,
                                    RecalculatedCoupon: coupon,
                                    TraceResult: traceResult));
                        }
                        catch (InvalidOperationException ex)
                        {
                            // Any InvalidOperationException raised while building or tracing a
                            // coupon aborts the whole method as a FatalFunctionCallException, so a
                            // single untraceable coupon leaves no partial result.
                            throw new FatalFunctionCallException(
                                "Trace coupon segment change.",
                                "Could not trace ticket coupon.",
                                ex);
                        }
                    }

                    // Group segment graphs.
                    var groups = new List<List<CouponTraceDetailedResult>>();
                    // Despite its name, this set holds the indexes of recalculated coupons not yet
                    // placed in a group; each outer iteration takes one as the seed and removes
                    // every coupon it pulls into that group.
                    var visited = new HashSet<int>(Enumerable.Range(0, recalculated.Count));
                    while (visited.Any())
                    {
                        var start = visited.First();
                        visited.Remove(start);

                        var group = new List<CouponTraceDetailedResult> { recalculated[start] };
                        // Union of the current graph nodes of every coupon placed in the group so
                        // far; a coupon joins when any of its own current nodes is already in this
                        // set.
                        var groupNodes = new HashSet<SegmentNode>(recalculated[start].TraceResult.CurrentNodes);

                        var stop = false;
                        // Repeats until a full pass adds nothing, so membership is transitive.
                        // Example: coupon 0 has nodes {A}, coupon 1 {B}, coupon 2 {A,B}; seeded
                        // with 0, the first pass adds 2 and grows the set to {A,B}, the second
                        // adds 1, the third finds nothing.
                        while (!stop)
                        {
                            stop = true;

                            // Matches are collected first and removed afterwards because the set
                            // cannot be changed while it is being enumerated.
                            var found = new List<int>();
                            foreach (var visitedIndex in visited)
                            {
                                if (recalculated[visitedIndex].TraceResult.CurrentNodes.Any(groupNodes.Contains))
                                    found.Add(visitedIndex);
                            }

                            foreach (var foundIndex in found)
                            {
                                visited.Remove(foundIndex);
                                group.Add(recalculated[foundIndex]);
                                foreach (var node in recalculated[foundIndex].TraceResult.CurrentNodes)
                                    groupNodes.Add(node);
                                stop = false;
                            }
                        }

                        groups.Add(group);
                    }

                    foreach (var recalculatedGroup in groups)
                    {
                        var couponsGroup = recalculatedGroup.Select(gr => gr.TktCoupon).ToArray();
                        // Candidate segments are the group's current nodes minus deleted ones,
                        // converted by FromGraph and deduplicated, so coupons that share a node
                        // produce that segment once.
                        var segmentsGroup = recalculatedGroup
                            .SelectMany(gr => gr.TraceResult.CurrentNodes)
                            .Where(n => !n.IsDeleted)
                            .Select(FromGraph)
                            .Distinct()
                            .ToArray();

                        var diff = new DifferenceV2(
                                couponsGroup,
                                segmentsGroup,
                                filterParameters: filterParameters)
                        {
                            DetailedResults = recalculatedGroup.ToArray()
                        };

                        diffs.Add(diff);
                    }

                    // Differences are sorted internally and then ordered by lowest coupon number,
                    // so output order does not depend on set iteration order.
                    if (diffs.Count > 0)
                    {
                        foreach (var diff in diffs)
                            diff.SortCouponsAndSegments(context); // Sort the segments and coupons for consistency.

                        msg.Differences = diffs.OrderBy(x => x.MinCouponNo).ToArray();
                        result.Add(msg);
                    }
                }

                // Sort out the differences.
                foreach (var msg in result)
                {
                    // Takes the first ticket of the group to build the route; the same descriptor
                    // is used for every difference of this result.
                    var ticket = tickets.FirstOrDefault(t => msg.TicketNumbers.Contains(t.DisplayTicketNo));
                    var route = await GdsBackendBase.BuildTicketRouteDescriptorAsync(context, ticket, ct, true).ConfigureAwait(false);

                    foreach (var difference in msg.Differences)
                    {
                        // Differences without coupons get no flags here.
                        if (difference.Coupons.Length == 0) continue;

                        // Without a route or without candidate segments the difference is flagged
                        // SegmentRemoved, added to any flags it already carries.
                        if (route == null) difference.DifferenceType |= ComparedCouponParametersEnum.SegmentRemoved;
                        else if (difference.CandidateSegments == null || difference.CandidateSegments.Length == 0) difference.DifferenceType |= ComparedCouponParametersEnum.SegmentRemoved;
                        else
                        {
                            // Connection counts are compared only when FindDifference did not flag
                            // a status change. Example: two coupons against one candidate segment
                            // adds ConnectionNumberDecreased; one coupon against three adds
                            // ConnectionNumberIncreased.
                            FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference, route);
                            if (!difference.DifferenceType.HasFlag(ComparedCouponParametersEnum.SegmentStatus))
                            {
                                if (difference.Coupons.Length > difference.CandidateSegments?.Length) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberDecreased;
                                else if (difference.Coupons.Length < difference.CandidateSegments?.Length) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
                            }
                        }
                    }
                }
            }
            else
            {
                // The session path may query the GDS session below, so it fails at once when none
                // is given.
                ArgumentNullException.ThrowIfNull(session);

                foreach (var ticketGroup in ticketGroups)
                {
                    var ticket = ticketGroup.First();
                    if (ticket.SyncState != SyncStateEnum.Active) continue;

                    var msg = new TicketResultV2(ticketGroup.Select(x => x.DisplayTicketNo).ToArray());
                    var diffs = new List<DifferenceV2>();

                    var coupons = ticket.Coupons.Where(c => !c.IsArunk
                        && GdsTicket.FinalStatuses.All(x => x != c.CouponStatus)).ToArray();

                    // Schedule changes without new segments, or resolved before the ticket's start
                    // date, are skipped; a change whose Resolved is null compares false and is
                    // kept.
                    var start = GetStartDate(ticket, coupons, scheduleChanges);
                    foreach (var change in scheduleChanges.OrderBy(x => x.ChangeTimeUtc))
                    {
                        if (change.NewSegments.Length == 0 ||
                            change.Resolved < start) continue;

                        // Each remaining change is checked against the open coupons and current
                        // itinerary and may append differences to diffs.
                        CheckForMismatchWithSegmentChange(
                            filterParameters,
                            normalStatuses,
                            context,
                            diffs,
                            coupons,
                            itinerary,
                            change,
                            normalStatuses);
                    }

                    foreach (var diff in diffs)
                    {
                        // Differences without candidates are left as they are; they are flagged
                        // SegmentRemoved during classification.
                        if (diff.CandidateSegments == null || diff.CandidateSegments.Length == 0) continue;

                        // When some candidates have a normal status, only those are kept, and only
                        // if the itinerary holds a segment with the same route and departure time
                        // or, failing that, the same route and flight number; continue skips the
                        // schedule-change filters below.
                        if (normalStatuses.Length != 0 &&
                            diff.CandidateSegments.Any(s => normalStatuses.Any(x => x == s.Status)))
                        {
                            var candidates = new List<IFlightSegment>();
                            foreach (var candidate in diff.CandidateSegments.Where(s => normalStatuses.Any(x => x == s.Status)))
                            {
                                var seg = itinerary.FirstOrDefault(s =>
                                          s.DepartureCode == candidate.DepartureCode &&
                                          s.ArrivalCode == candidate.ArrivalCode &&
                                          s.DepartureDateTime == candidate.DepartureDateTime) ?? itinerary.FirstOrDefault(s =>
                                          s.DepartureCode == candidate.DepartureCode &&
                                          s.ArrivalCode == candidate.ArrivalCode &&
                                          s.FlightNo == candidate.FlightNo);

                                if (seg != null)
                                    candidates.Add(candidate);
                            }

                            diff.ChangeCandidateSegments(candidates);
                            continue;
                        }

                        // When some candidates have a status not starting with "HX" or "UN", only
                        // those are considered, and each survives only if an unresolved schedule
                        // change whose last new segment has the same segment number reports a
                        // departure outside the 36-hour IsCloseTimes window or a different
                        // departure or arrival code; the rest become null and OfType drops them.
                        if (diff.CandidateSegments.Any(x => x.Status.Left(2) != "HX" && x.Status.Left(2) != "UN"))
                        {
                            diff.ChangeCandidateSegments(diff.CandidateSegments
                                .Where(x => x.Status.Left(2) != "HX" && x.Status.Left(2) != "UN")
                                .Select((seg) =>
                                {
                                    GdsScheduleChangeEx change = scheduleChanges
                                        .Where((x) => x.Resolved == null
                                            && x.NewSegments.Length != 0
                                            && x.NewSegments[^1].SegmentNumber == seg.SegmentNumber)
                                        .OrderByDescending(x => x.ChangeTimeUtc)
                                        .FirstOrDefault(x => x.NewSegments.Length != 0
                                            && x.NewSegments[^1].SegmentNumber == seg.SegmentNumber
                                            && (!GdsTinyFlightSegment.IsCloseTimes(x.NewSegments[^1].DepartureDateTime, seg.DepartureDateTime, TimeSpan.FromHours(36))
                                                || seg.DepartureCode != x.NewSegments[^1].DepartureCode | seg.ArrivalCode != x.NewSegments[^1].ArrivalCode));

                                    return change == null ? null : seg;
                                })
                                .OfType<IFlightSegment>());
                        }
                        else
                        {
                            // Here every candidate starts with "HX" or "UN", and all of them go
                            // through the same unresolved-schedule-change test.
                            diff.ChangeCandidateSegments(diff.CandidateSegments.Select((seg) =>
                            {
                                GdsScheduleChangeEx change = scheduleChanges
                                    .Where((x) => x.Resolved == null
                                        && x.NewSegments.Length != 0
                                        && x.NewSegments[^1].SegmentNumber == seg.SegmentNumber)
                                    .OrderByDescending(x => x.ChangeTimeUtc)
                                    .FirstOrDefault(x => x.NewSegments.Length != 0
                                        && x.NewSegments[^1].SegmentNumber == seg.SegmentNumber
                                        && (!GdsTinyFlightSegment.IsCloseTimes(x.NewSegments[^1].DepartureDateTime, seg.DepartureDateTime, TimeSpan.FromHours(36))
                                            || seg.DepartureCode != x.NewSegments[^1].DepartureCode | seg.ArrivalCode != x.NewSegments[^1].ArrivalCode));

                                return change == null ? null : seg;
                            })
                            .OfType<IFlightSegment>());
                        }
                    }

                    // Per-coupon matching runs only when there are fewer differences than open
                    // coupons, that is, when some coupon may still be uncovered.
                    if (diffs.Count < coupons.Length)
                    {
                        foreach (var cpn in coupons)
                        {
                            // Arunk coupons, coupons not in ready-to-fly status and coupons
                            // already in a difference are left out of this pass.
                            if (cpn.IsArunk || !cpn.IsReadyToFlightStatus)
                                continue;

                            if (diffs.Any(x => x.Coupons.Contains(cpn)))
                                continue;

                            // Fallback chain for the segment set: first drop "TK" and "SC"
                            // segments, then only "TK", then only "OK"; the same list is
                            // recomputed for each coupon.
                            var segments = itinerary.Where(s => s.Status != "TK" && s.Status != "SC").ToArray();
                            if (segments.Length == 0) segments = itinerary.Where(s => s.Status != "TK").ToArray();
                            if (segments.Length == 0) segments = itinerary.Where(s => s.Status != "OK").ToArray();
                            // When the coupon has a departure time and no segment is left, or a
                            // single "UN" or "HX" one, a chain of connecting segments is built
                            // from the itinerary, starting at the coupon's departure code.
                            if (cpn.DepartureDateTime.HasValue && (segments.Length == 0 || (segments.Length == 1 && (segments[0].Status == "UN" || segments[0].Status == "HX"))))
                            {
                                var groupedSegments = new List<IFlightSegment>();
                                DateTime? last = null;
                                string lastCode = cpn.DepartureCode;
                                var found = false;
                                // Walks segments by departure time, using only "TK", "SC" or
                                // normal-status segments not already a candidate elsewhere. A
                                // segment extends the chain when it departs from lastCode within
                                // one day of the previous link; a longer gap clears the chain but
                                // keeps lastCode and last. Example: coupon FRA-JFK, FRA-LHR then
                                // LHR-JFK on the same day give a chain ending at JFK.
                                foreach (var seg in itinerary.OrderBy(x => x.DepartureDateTime))
                                {
                                    if (seg.Status != "TK" &&
                                        seg.Status != "SC" && normalStatuses.All(x => x != seg.Status)) continue;

                                    if (diffs.Any(d => d.CandidateSegments != null && d.CandidateSegments.Contains(seg)))
                                        continue;

                                    var dep = seg.GetDepartureDateTimeUtc(context);
                                    if (DataFabric.Comparer.PlaceCodeComparer.Default.Equals(context, seg.DepartureCode, lastCode))
                                    {
                                        if (last == null || Math.Abs(dep.Subtract(last.Value).TotalDays) <= 1)
                                        {
                                            groupedSegments.Add(seg);
                                            lastCode = seg.ArrivalCode;
                                            last = dep;
                                        }
                                        else
                                        {
                                            groupedSegments.Clear();
                                        }
                                    }

                                    // The chain now reaches the coupon's arrival, so walking stops
                                    // and the chain may replace segments below.
                                    if (cpn.ArrivalCode == lastCode)
                                        break;

                                    // Otherwise the chain may cover several coupons: later coupons
                                    // are collected in ticket order while each departs within one
                                    // day of the previous one, and once one arrives at lastCode, a
                                    // single difference for this coupon plus the collected ones is
                                    // added against the chain.
                                    var otherCoupons = new List<GdsTicketCoupon>();
                                    foreach (var coupon in coupons.SkipWhile(c => c != cpn))
                                    {
                                        if (coupon == cpn || coupon.IsArunk)
                                            continue;

                                        var cpnTime = await ((otherCoupons.LastOrDefault() ?? cpn).GetDepartureDateTimeUtcAsync(context, ct))
                                            .ConfigureAwait(false);

                                        var cpnOtherTime = await (coupon.GetDepartureDateTimeUtcAsync(context, ct))
                                            .ConfigureAwait(false);

                                        if (Math.Abs(cpnTime.Subtract(cpnOtherTime).TotalDays) > 1)
                                            break;

                                        otherCoupons.Add(coupon);

                                        if (coupon.ArrivalCode != lastCode)
                                            continue;

                                        diffs.Add(new DifferenceV2(
                                            new[] { cpn }.Concat(otherCoupons).ToArray(),
                                            groupedSegments.ToArray(),
                                            filterParameters));
                                        found = true;
                                        break;
                                    }

                                    if (found) break;
                                }

                                // The coupon was covered by a multi-coupon difference, so it needs
                                // no further matching.
                                if (found) continue;
                                // A chain that ends at the coupon's arrival code becomes its
                                // segment set; a chain that stops short is ignored.
                                if (groupedSegments.Count > 0 && groupedSegments.Last().ArrivalCode == cpn.ArrivalCode)
                                    segments = groupedSegments.ToArray();
                            }

                            // With no segments, or none of them in a normal status, schedule
                            // changes are searched via FindCurrentSegment, first among segments
                            // that are neither "TK" nor normal, then over the whole itinerary.
                            if (segments.Length == 0 || (normalStatuses.Length != 0 && segments.All(x => normalStatuses.All(s => s != x.Status))))
                            {
                                var currentSegments = FindCurrentSegment(
                                                          scheduleChanges,
                                                          cpn.DepartureCode,
                                                          cpn.ArrivalCode,
                                                          cpn.DepartureDateTime,
                                                          cpn.FlightNo,
                                                          itinerary.Where(s => s.Status != "TK" && normalStatuses.All(x => x != s.Status)).ToArray())
                                                      ?? FindCurrentSegment(
                                                          scheduleChanges,
                                                          cpn.DepartureCode,
                                                          cpn.ArrivalCode,
                                                          cpn.DepartureDateTime,
                                                          cpn.FlightNo,
                                                          itinerary.ToArray());

                                if (currentSegments != null && currentSegments.Length != 0)
                                {
                                    // Only "TK" or "SC" segments from that search are used; if
                                    // none remain, matching goes on with the fallbacks below.
                                    currentSegments = currentSegments.Where(s => s.Status == "TK" || s.Status == "SC").ToArray();
                                    if (currentSegments.Length != 0)
                                    {
                                        CheckForMismatchWithSegmentChange(
                                            filterParameters,
                                            normalStatuses,
                                            context,
                                            diffs,
                                            cpn,
                                            currentSegments);
                                        continue;
                                    }
                                }
                            }

                            // Still nothing found, so the GDS session is asked for the coupon's
                            // current segment.
                            if (segments.Length == 0)
                            {
                                var seg = await session.FindCurrentSegmentAsync(
                                    context,
                                    book,
                                    ticket,
                                    cpn,
                                    ct).ConfigureAwait(false);

                                if (seg != null)
                                {
                                    CheckForMismatchWithSegmentChange(
                                        filterParameters,
                                        normalStatuses,
                                        context,
                                        diffs,
                                        cpn,
                                        new IFlightSegment[] { seg });
                                    continue;
                                }
                            }

                            if (segments.Length == 0)
                            {
                                // Last fallback: segments that are neither "TK", "SC" nor normal
                                // and whose latest UTC arrival date equals the coupon's arrival
                                // date, or for statuses starting with "ZZ" its departure date,
                                // falling back to arrival.
                                var weirdCandidates = itinerary.Where(x =>
                                    x.Status != "TK" && x.Status != "SC" && normalStatuses
                                            .All(s => s != x.Status) &&
                                    x.GetArrivalDateTimeMaxUtc(context).Date == (BelbeRix.StringExtender.Left(x.Status, 2) == "ZZ" ? cpn.DepartureDateTime ?? cpn.ArrivalDateTime : cpn.ArrivalDateTime)?.Date)
                                            .ToArray();

                                // These are accepted only when there are one or two of them and
                                // all have status "UN".
                                if ((weirdCandidates.Length == 1 || weirdCandidates.Length == 2) && weirdCandidates.All(x => x.Status == "UN"))
                                    segments = weirdCandidates;
                            }

                            if (segments.Length == 0)
                            {
                                var diff = CheckForMismatchWithSegmentChange(
                                    filterParameters,
                                    normalStatuses,
                                    context,
                                    diffs,
                                    cpn,
                                    segments);
                                // Assignment, not OR, so a coupon with no segment at all carries
                                // SegmentRemoved as its only flag.
                                diff.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved;
                            }
                            else
                            {
                                CheckForMismatchWithSegmentChange(
                                    filterParameters,
                                    normalStatuses,
                                    context,
                                    diffs,
                                    cpn,
                                    segments);
                            }
                        }

                        // Coupons still uncovered each get their own SegmentRemoved difference
                        // with no candidates, so within this branch every eligible open coupon
                        // ends up in some difference.
                        foreach (var cpn in coupons)
                        {
                            if (cpn.IsArunk || !cpn.IsReadyToFlightStatus)
                                continue;

                            if (diffs.Any(x => x.Coupons.Contains(cpn)))
                                continue;

                            diffs.Add(new DifferenceV2(
                                ticketCoupons: new[] { cpn },
                                [],
                                filterParameters: filterParameters,
                                comparedCouponParameters: ComparedCouponParametersEnum.SegmentRemoved));
                        }
                    }

                    if (diffs.Count > 0)
                    {
                        msg.Differences = diffs.OrderBy(x => x.MinCouponNo).ToArray();
                        result.Add(msg);
                    }
                }

                foreach (var msg in result)
                {
                    var ticket = tickets.FirstOrDefault(t => msg.TicketNumbers.Contains(t.DisplayTicketNo));
                    var route = await GdsBackendBase.BuildTicketRouteDescriptorAsync(context, ticket, ct, true).ConfigureAwait(false);

                    foreach (var difference in msg.Differences)
                    {
                        // The flags are applied in finally, so the connection-count check also
                        // runs for differences that leave the try through continue.
                        var connectionsIncreased = false;
                        var connectionsDecreased = false;
                        try
                        {
                            // Missing route or candidates replaces every earlier flag with
                            // SegmentRemoved.
                            if (route == null || difference.CandidateSegments == null || difference.CandidateSegments.Length == 0)
                            {
                                difference.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved;
                                continue;
                            }

                            // A single candidate segment is compared directly, without the route
                            // and status checks below.
                            if (difference.CandidateSegments.Length == 1)
                            {
                                FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference, route);
                                continue;
                            }

                            // Candidates are ordered by UTC departure so the first and last
                            // entries can be checked against the coupons' end points.
                            var segments = difference.CandidateSegments
                                .OrderBy(s => s.GetDepartureDateTimeUtc(context))
                                .ToArray();

                            // Narrows to normal-status segments for the checks below; a single
                            // one is compared on its own.
                            if (normalStatuses.Length != 0 && segments.Any(s => normalStatuses.Contains(s.Status)))
                            {
                                // If exactly one normal-status segment remains, it alone is
                                // compared with the coupons.
                                segments = segments.Where(s => normalStatuses.Contains(s.Status)).ToArray();
                                if (segments.Length == 1)
                                {
                                    FindDifference(normalStatuses, segments, difference.Coupons, difference, route);
                                    continue;
                                }
                            }

                            // Same end points as the coupons, but some later segment departs from
                            // a place no segment arrives at, so the chain is broken. Example:
                            // coupons FRA-JFK against FRA-LHR and CDG-JFK; CDG is never an
                            // arrival, so AlternativeRoute is set.
                            if (segments.First().DepartureCode == difference.Coupons.First().DepartureCode
                                && segments.Last().ArrivalCode == difference.Coupons.Last().ArrivalCode
                                && segments.Skip(1).Any(s => segments.All(x => x.ArrivalCode != s.DepartureCode)))
                            {
                                difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
                            }

                            // Mixed statuses among the remaining segments add SegmentStatus.
                            var otherStatusSegments = segments.Where(s => s.Status != segments[0].Status).ToArray();
                            if (otherStatusSegments.Length != 0)
                                difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;

                            // No remaining segment shares a flight number with any coupon, which
                            // also counts as AlternativeRoute.
                            if (segments.All(s => difference.Coupons.All(c => c.FlightNo != s.FlightNo)))
                                difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;

                            // FindDifference gets the full candidate list, not the narrowed one.
                            FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference, route);
                        }
                        finally
                        {
                            var differenceType = difference.DifferenceType;
                            // Connection counts are adjusted only for alternative routes that were
                            // not removed. Example: one coupon against two normal-status
                            // candidates adds ConnectionNumberIncreased; two coupons against one
                            // adds ConnectionNumberDecreased.
                            if (differenceType != ComparedCouponParametersEnum.Undefined
                                && !differenceType.HasFlag(ComparedCouponParametersEnum.SegmentRemoved)
                                && differenceType.HasFlag(ComparedCouponParametersEnum.AlternativeRoute))
                            {
                                if (difference.CandidateSegments?.Length > 1 || difference.Coupons.Length > 1)
                                {
                                    var normalSegments = difference.CandidateSegments.Where(s => normalStatuses.Contains(s.Status)).ToArray();
                                    if (normalSegments.Length > difference.Coupons.Length) connectionsIncreased = true;
                                    else if (normalSegments.Length < difference.Coupons.Length) connectionsDecreased = true;
                                }

                                if (connectionsIncreased) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
                                if (connectionsDecreased) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberDecreased;
                            }
                        }
                    }

                    // When exactly one difference of the ticket lost connections, that flag is
                    // cleared from any difference with at least as many normal-status candidates
                    // as coupons.
                    if (msg.Differences.Count(d => d.DifferenceType.HasFlag(ComparedCouponParametersEnum.ConnectionNumberDecreased)) == 1)
                    {
                        foreach (var difference in msg.Differences)
                        {
                            if (difference.CandidateSegments != null &&
                                difference.CandidateSegments.Count(s => normalStatuses.Contains(s.Status)) >= difference.Coupons.Length)
                                difference.DifferenceType &= ~ComparedCouponParametersEnum.ConnectionNumberDecreased;
                        }
                    }
                }
            }

            // Results that have any candidate segment numbered zero or below; they are treated as
            // a broken history only when the history path produced them.
            var filteredResult = result.Where(x =>
                x.Differences.Any(d => d.CandidateSegments != null && d.CandidateSegments.Length != 0 && d.CandidateSegments.Any(s => s.SegmentNumber <= 0)))
                .ToArray();

            if (history != null && filteredResult.Length != 0)
            {
                // First occurrence, with full access and a session: the broken history is
                // recorded, and after waiting 10 seconds (cancellable through ct) the history is
                // fetched again and stored on the booking; the next pass reads
                // book.ItineraryHistory anew.
                if (!historyReloaded && !GdsSession.IsMinimizedAccess(context) && session != null)
                {
                    retry = true;

                    await HistoryItemHasBrokenHistory.RecordAsync(context, session, history, filteredResult, 10, ct).ConfigureAwait(false);
                    await Task.Delay(10000, ct).ConfigureAwait(false);
                    history = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);

                    await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
                    historyReloaded = true;
                }
                else
                {
                    // Reload already done, or not possible: every difference that points at a
                    // non-positive segment number has its flags replaced by SegmentRemoved
                    // together with BrokenHistory.
                    await HistoryItemHasBrokenHistory.RecordAsync(context, session, history, filteredResult, null, ct).ConfigureAwait(false);
                    foreach (var msg in filteredResult)
                    {
                        foreach (var difference in msg.Differences)
                        {
                            if ((difference.CandidateSegments?.Length ?? 0) == 0) continue;

                            if (difference.CandidateSegments.Any(s => s.SegmentNumber <= 0))
                                difference.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved |
                                                            ComparedCouponParametersEnum.BrokenHistory;
                        }
                    }
                }
            }
            else
            {
                // Reached on the session path and on clean history passes; history may be null
                // here when the session path was taken.
                await HistoryItemShowItineraryHistory
                    .RecordOnceAsync(context, session, history, ct).ConfigureAwait(false);
            }
        }
        while (retry);

        // On a retry the loop runs again with the reloaded history, so this returns only the last
        // pass's result.
        return result.ToArray();
    }
}
