/*
 * Decides whether a booking's flight route has changed by comparing earlier segments with the
 * current itinerary. The earlier segments are either the originally booked ones or the ones from
 * before the last schedule change, and they come from itinerary history that is loaded into the
 * booking on first use. CalculateDifferencesAsync pairs each earlier segment with current
 * segments. It tries direct matches, then traces through schedule-change records, then looks for
 * nearby alternatives, and finally asks the session. It then tags each pair with difference flags
 * and adjusts them for changes in the number of connections. CheckSegmentsAsync keeps the
 * differences that match the configured flags, records the outcome in history and returns True
 * when any remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Schedule changes", Order = 8)]
    public class HasRouteChangesCondition : GdsBookingCondition
    {
        /// <summary>
        /// Flags describing a route change: the origin, destination, return or end point moved (to
        /// another airport in the same city or to another city), or the number of connections went
        /// up or down.
        /// </summary>
        public const ComparedCouponParametersEnum RouteChecks =
              ComparedCouponParametersEnum.EndButNotCity
            | ComparedCouponParametersEnum.EndCity
            | ComparedCouponParametersEnum.DestinationButNotCity
            | ComparedCouponParametersEnum.DestinationCity
            | ComparedCouponParametersEnum.ReturnButNotCity
            | ComparedCouponParametersEnum.ReturnCity
            | ComparedCouponParametersEnum.OriginButNotCity
            | ComparedCouponParametersEnum.OriginCity
            | ComparedCouponParametersEnum.ConnectionNumberIncreased
            | ComparedCouponParametersEnum.ConnectionNumberDecreased;

        /// <summary>
        /// The full set of flags this condition can report. CheckSegmentsAsync narrows
        /// ComparedParameters to this set, and CalculateDifferencesAsync receives it as its filter.
        /// </summary>
        public const ComparedCouponParametersEnum AllowedParameters =
              ComparedCouponParametersEnum.SegmentRemoved
            | RouteChecks
            | ComparedCouponParametersEnum.AlternativeRoute;

        /// <summary>
        /// Result of matching one earlier segment against the current itinerary. Either
        /// CompareSegment holds a single match or CandidateSegments holds several, and neither is
        /// set when the segment is reported as removed.
        /// </summary>
        public class Difference
        {
            public GdsTinyFlightSegment BaseSegment { get; set; }
            /// <summary>
            /// Set when several current segments could replace the base segment. The second pass
            /// may replace it with a single element once one segment is chosen.
            /// </summary>
            public GdsTinyFlightSegment[] CandidateSegments { get; set; }
            public GdsTinyFlightSegment CompareSegment { get; set; }
            /// <summary>
            /// Holds the filter flags passed to CalculateDifferencesAsync. Nothing in this class
            /// reads it back.
            /// </summary>
            public ComparedCouponParametersEnum DifferenceFilter { get; set; }
            /// <summary>
            /// Flags are OR-ed in during the second pass of CalculateDifferencesAsync. If every
            /// difference ends up as SegmentRemoved, each one is reset to that single flag.
            /// </summary>
            public ComparedCouponParametersEnum DifferenceType { get; set; }
        }

        /// <summary>
        /// A new instance matches any allowed route change until TakeAnyChange is cleared and a
        /// narrower ComparedParameters is chosen.
        /// </summary>
        public HasRouteChangesCondition() : base("Schedule changes", true)
        {
            TakeAnyChange = true;
            ComparedParameters = AllowedParameters;
        }

        public override bool HasProperties => true;

        public override string NameOfBlock => "Routing has changed";

        public override string Description => "Allows to compare current PNR segments with originally booked segments or with segments before the last unaccepted schedule change and check if the route has changed.";

        [Similar]
        public bool UseOriginalSegments { get; set; }

        [Similar]
        public bool TakeAnyChange { get; set; }

        [UIHint("ComparedRouteCouponParametersConditionEnum")]
        [Similar]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// With no flags selected, the block name is shown. Otherwise the helper's comma-separated
        /// flag text is split and rejoined with "or" inside a sentence.
        /// </summary>
        public override string DisplayName => ((ComparedParameters == ComparedCouponParametersEnum.Undefined)
                                        ? NameOfBlock
                                        : "The route has been changed in " + ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters, ",").Split(',').ToHumanString("or") + ".");

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // History is fetched from the session only once per booking and stored on it, so later
            // conditions on the same booking reuse it. If the session returns null, the history
            // stays unset and the segment list below becomes empty.
            if (book.ItineraryHistory == null)
            {
                var history = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
                if (history != null)
                    await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
            }
            var segments = (!UseOriginalSegments) ? book.ItineraryHistory?.GetBeforeScheduleChangesSegments(context, book.Snapshot) : book.ItineraryHistory?.GetOriginalSegments(context);
            // A missing history or segment list becomes an empty array, which CheckSegmentsAsync
            // records and answers with False.
            if (segments == null)
                segments = [];

            return await CheckSegmentsAsync(context, item, session, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Same flow as OnIsAcceptAsync, but the ticket is passed along when history has to be
        /// fetched.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (book.ItineraryHistory == null)
            {
                var history = await session.GetItineraryHistoryAsync(context, book, tkt, ct).ConfigureAwait(false);
                if (history != null)
                    await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
            }
            var segments = (!UseOriginalSegments) ? book.ItineraryHistory?.GetBeforeScheduleChangesSegments(context, book.Snapshot) : book.ItineraryHistory?.GetOriginalSegments(context);
            if (segments == null)
                segments = [];

            return await CheckSegmentsAsync(context, item, session, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Shared by both accept paths: it normalises the flags, computes the differences, and
        /// writes history records for no segments, the full result, and then either True or False.
        /// </summary>
        async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, WorkItem item, GdsSession session, GdsBooking book, GdsTinyFlightSegment[] segments, CancellationToken ct)
        {
            if (segments.Length == 0)
            {
                HistoryItemHasRouteChangesConditionNoSegments.Record(context, session, this);
                return False;
            }
            // The normalised value is written back into the property, so it stays in effect for
            // later calls on this instance. Any flags outside AllowedParameters are dropped.
            if (ComparedParameters == ComparedCouponParametersEnum.Undefined || TakeAnyChange)
                ComparedParameters = AllowedParameters;
            else
                ComparedParameters &= AllowedParameters;
            // Differences are always computed with the full AllowedParameters. The narrower
            // ComparedParameters is applied only afterwards, in CalculateAwaitedFails.
            var results = await CalculateDifferencesAsync(context, session, book, segments, HasMismatchedCouponsCondition.DefaultNormalStatuses, AllowedParameters, ct, this).ConfigureAwait(false);
            var awaitedFails = CalculateAwaitedFails(ComparedParameters, results);

            // The full comparison is recorded before deciding, so history shows every difference
            // and not only the ones that made the result True.
            HistoryItemHasRouteChangesConditionResult.Record(context, session, this, book.GetRealFlightSegments(context), segments, results);

            if (awaitedFails.Length > 0)
            {
                await HistoryItemHasRouteChangesConditionTrue.RecordAsync(context, session, this, awaitedFails, ct).ConfigureAwait(false);
                return True;
            }

            HistoryItemHasRouteChangesConditionFalse.Record(context, session, this, results);
            return False;
        }

        /// <summary>
        /// Current segments are wrapped as tiny segments. When the booking has no flight segments,
        /// the snapshot's segments are used and, if a condition was passed, that fallback is
        /// recorded. The result is never null.
        /// </summary>
        private static GdsTinyFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book, ICondition condition = null)
        {
            var itinerary = book.GetAllFlightSegments(context).Select(x => new GdsTinyFlightSegment(x)).ToArray();
            if (itinerary.Length == 0)
            {
                itinerary = book.Snapshot?.Segments?.ToArray();
                if ((book.Snapshot?.Segments?.Length ?? 0) > 0 && condition != null)
                    HistoryItemHasRouteChangesConditionSnapshotSegments.Record(context, condition, book.Snapshot.Segments);
            }
            return itinerary ?? Array.Empty<GdsTinyFlightSegment>();
        }

        public static async Task<Difference[]> CalculateDifferencesAsync(DataContext context, GdsSession session, GdsBooking book, GdsTinyFlightSegment[] baseSegments, string[] normalStatuses, ComparedCouponParametersEnum filterParameters, CancellationToken ct, ICondition condition = null)
        {
            // A null status list is treated as "no status filter". Later checks then accept any
            // status.
            if (normalStatuses == null) normalStatuses = [];

            var itinerary = GetFlightSegments(context, book, condition);

            // Schedule changes stored in the snapshot take priority; otherwise they are computed
            // from the booking.
            var scheduleChanges = book.Snapshot?.ScheduleChanges ?? book.GetScheduleChangesEx(context, false);

            var diffs = new List<Difference>();

            //первоначальная цель - найти сегменты, в которых встречаются различия.
            foreach (var baseSegment in baseSegments)
            {
                // Matching gets looser step by step: the same flight, then the same airport pair
                // on the same day, then the same airport pair on any day, then departure and
                // arrival codes that the place comparer treats as equal. The first step that finds
                // anything wins.
                var segments = itinerary.Where(seg => baseSegment.Same(seg)).ToArray();
                if (segments.Length == 0)
                    segments = itinerary.Where(seg => seg.DepartureCode == baseSegment.DepartureCode && seg.ArrivalCode == baseSegment.ArrivalCode && seg.DepartureDateTime.Date == baseSegment.DepartureDateTime.Date).ToArray();
                if (segments.Length == 0)
                    segments = itinerary.Where(seg => seg.DepartureCode == baseSegment.DepartureCode && seg.ArrivalCode == baseSegment.ArrivalCode).ToArray();
                if (segments.Length == 0)
                    segments = itinerary.Where(seg => PlaceCodeComparer.Default.Equals(seg.DepartureCode, baseSegment.DepartureCode) && PlaceCodeComparer.Default.Equals(seg.ArrivalCode, baseSegment.ArrivalCode)).ToArray();

                // The schedule-change trace is used when nothing matched, or when a status list
                // exists and every match has a status outside it. Normal-status segments are tried
                // first, and the whole itinerary is tried second.
                if (segments.Length == 0 || (normalStatuses.Length > 0 && segments.All(s => normalStatuses.All(x => x != s.NewStatus))))
                {
                    var compSegs = FindCurrentSegment(scheduleChanges, baseSegment.DepartureCode, baseSegment.ArrivalCode, baseSegment.DepartureDateTime, baseSegment.FlightNumber, itinerary.Where(x => normalStatuses.Length == 0 || normalStatuses.Any(s => s == x.NewStatus)).ToArray()) ??
                                 FindCurrentSegment(scheduleChanges, baseSegment.DepartureCode, baseSegment.ArrivalCode, baseSegment.DepartureDateTime, baseSegment.FlightNumber, itinerary);
                    // An empty array from FindCurrentSegment counts as no result, and the search
                    // below carries on with the earlier matches.
                    if (compSegs?.Length > 0)
                    {
                        if (compSegs.Length == 1)
                            diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, CompareSegment = compSegs[0] });
                        else
                            diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, CandidateSegments = compSegs });
                        continue;
                    }
                }

                // When the only match has status UN or HX, or nothing matched, the code looks for
                // replacement legs. These are legs on a different airport pair that either leave
                // from the same airport on the same day or arrive at the same airport within one
                // day.
                if (segments.Length == 0 || (segments.Length == 1 && (segments[0].NewStatus == "UN" || segments[0].NewStatus == "HX")))
                {
                    var altSegments = itinerary.Where(seg => !(seg.DepartureCode == baseSegment.DepartureCode && seg.ArrivalCode == baseSegment.ArrivalCode) && (seg.DepartureCode == baseSegment.DepartureCode && seg.DepartureDateTime.Date == baseSegment.DepartureDateTime.Date || seg.ArrivalCode == baseSegment.ArrivalCode && Math.Abs(seg.DepartureDateTime.Date.Subtract(baseSegment.DepartureDateTime.Date).TotalDays) <= 1)).ToArray();
                    // Replacements are used only if there are one or two of them and each has
                    // status TK or SC or one of the normal statuses; otherwise the earlier matches
                    // are kept.
                    if (altSegments.Length > 0 && altSegments.Length <= 2 && altSegments.All(x => x.NewStatus == "TK" || x.NewStatus == "SC" || normalStatuses.Any(s => s == x.NewStatus)))
                        segments = altSegments;
                }

                // As a last resort the session is asked for the current segment. This step is
                // skipped when no session is given.
                if (segments.Length == 0 && session != null)
                {
                    GdsFlightSegment segment = await session.FindCurrentSegmentAsync(context, book, baseSegment, ct).ConfigureAwait(false);
                    if (segment != null)
                    {
                        diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, CompareSegment = new GdsTinyFlightSegment(segment) });
                        continue;
                    }
                }

                if (segments.Length == 0)
                {
                    // No current counterpart could be found, so the base segment is marked removed
                    // straight away. The second pass then adds route-part flags to it.
                    diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, DifferenceType = ComparedCouponParametersEnum.SegmentRemoved });
                }
                else if (segments.Length > 1)
                {
                    diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, CandidateSegments = segments.ToArray() });
                }
                else
                {
                    diffs.Add(new Difference { BaseSegment = baseSegment, DifferenceFilter = filterParameters, CompareSegment = segments[0] });
                }
            }
            // Route descriptors are built from the distinct base segments and from the distinct
            // current segments. Duplicates are removed by departure code, arrival code and
            // day-month of departure, so a repeated leg on the same day counts once.
            var baseRoute = await GdsBackendBase.BuildRouteDescriptorAsync(context, book,
                diffs.Select(d => d.BaseSegment).Where(x => x is not null)
                .DistinctBy(x => $"{x.DepartureCode}{x.ArrivalCode}{x.DepartureDateTime.Date:ddMM}").ToArray<IFlightSegment>(), ct).ConfigureAwait(false);
            var segRoute = await GdsBackendBase.BuildRouteDescriptorAsync(context, book,
                diffs.SelectMany(d => new[] { d.CompareSegment }.Concat(d.CandidateSegments ?? [])).Where(x => x is not null)
                .DistinctBy(x => $"{x.DepartureCode}{x.ArrivalCode}{x.DepartureDateTime.Date:ddMM}").ToArray<IFlightSegment>(), ct).ConfigureAwait(false);
            // Connection deltas for the outbound and return parts. For example, a base route with
            // 0 outbound connections and a current route with 1 gives diffThere = 1.
            var diffThere = (segRoute?.ConnectionsThere ?? 0) - (baseRoute?.ConnectionsThere ?? 0);
            var diffBack = (segRoute?.ConnectionsBack ?? 0) - (baseRoute?.ConnectionsBack ?? 0);

            foreach (Difference difference in diffs)
            {
                var baseSegment = difference.BaseSegment;
                var baseSegmentType = GetSegmentType(baseSegment, baseRoute);
                //сами различия
                try
                {
                    // No single comparison segment means there are several candidates, one
                    // candidate, or none (a removed segment). Each case sets flags differently.
                    if (difference.CompareSegment == null)
                    {
                        if (difference.CandidateSegments?.Length == 1)
                        {
                            // FindDifference applies the normal-status filter again itself, so
                            // passing the unfiltered candidates still compares only normal-status
                            // segments when any exist.
                            FindDifference(normalStatuses, difference.CandidateSegments, baseSegment, difference, GetSegmentType(baseSegment, baseRoute));
                            continue;
                        }
                        else if (difference.CandidateSegments?.Length > 1)
                        {
                            // Candidates are sorted by UTC departure so that First and Last mean
                            // the start and end of the replacement journey.
                            var segments = difference.CandidateSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
                            if (normalStatuses?.Length > 0 && segments.Any(s => normalStatuses.Any(x => s.NewStatus == x)))
                            {
                                segments = segments.Where(s => normalStatuses.Any(x => s.NewStatus == x)).ToArray();
                                if (segments.Length == 1)
                                {
                                    FindDifference(normalStatuses, difference.CandidateSegments, baseSegment, difference, GetSegmentType(baseSegment, baseRoute));
                                    continue;
                                }
                            }

                            // Marked as an alternative route when the candidates together run from
                            // the base departure to the base arrival through at least one leg with
                            // a different airport pair. For example, base A-C replaced by A-B and
                            // B-C.
                            if (segments.First().DepartureCode == baseSegment.DepartureCode && segments.Last().ArrivalCode == baseSegment.ArrivalCode && segments.Skip(1).Any(x => x.DepartureCode != segments.First().DepartureCode || x.ArrivalCode != segments.First().ArrivalCode)) difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;

                            // альтернативный неуник маршрут
                            if (segments.All(x => (x.DepartureCode != baseSegment.DepartureCode || x.ArrivalCode != baseSegment.ArrivalCode)))
                            {
                                difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
                                var oneSeg = segments.Where(x => (x.DepartureCode == baseSegment.DepartureCode || x.ArrivalCode == baseSegment.ArrivalCode)).ToArray();
                                if (oneSeg.Length == 1)
                                {
                                    difference.CompareSegment = oneSeg[0];
                                    difference.CandidateSegments = [oneSeg[0]];
                                }
                            }

                            FindDifference(normalStatuses, difference.CandidateSegments, baseSegment, difference, GetSegmentType(baseSegment, baseRoute));
                            continue;
                        }

                        // Removed segment with nothing to compare: the route part it belonged to
                        // is flagged both as changed airport and changed city. The switch matches
                        // the whole value from GetSegmentType, so only a value equal to one of
                        // these members adds flags.
                        switch (baseSegmentType)
                        {
                            case HasMismatchedCouponsCondition.RoutePartTypeEnum.First:
                                difference.DifferenceType |= ComparedCouponParametersEnum.OriginButNotCity | ComparedCouponParametersEnum.OriginCity;
                                break;

                            case HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination:
                                difference.DifferenceType |= ComparedCouponParametersEnum.DestinationButNotCity | ComparedCouponParametersEnum.DestinationCity;
                                break;

                            case HasMismatchedCouponsCondition.RoutePartTypeEnum.Return:
                                difference.DifferenceType |= ComparedCouponParametersEnum.ReturnButNotCity | ComparedCouponParametersEnum.ReturnCity;
                                break;

                            case HasMismatchedCouponsCondition.RoutePartTypeEnum.Last:
                                difference.DifferenceType |= ComparedCouponParametersEnum.EndButNotCity | ComparedCouponParametersEnum.EndCity;
                                break;
                        }
                        continue;
                    }

                    var segment = difference.CompareSegment;
                    FindDifference(normalStatuses, [segment], baseSegment, difference, GetSegmentType(baseSegment, baseRoute));
                }
                finally
                {
                    //considering route changes
                    var diffType = difference.DifferenceType & AllowedParameters;
                    // Only differences that already carry a route-relevant flag, other than
                    // SegmentRemoved, get a connection flag, and only when a base route exists.
                    if (diffType != ComparedCouponParametersEnum.Undefined && !diffType.HasFlag(ComparedCouponParametersEnum.SegmentRemoved) && baseRoute != null)
                    {
                        // The outbound delta applies to segments off the return path, and the
                        // return delta to those on it. For example, with diffThere = 1, an
                        // outbound segment gains ConnectionNumberIncreased, while a return segment
                        // depends only on diffBack.
                        if (diffThere > 0 && !baseRoute.OnReturnPath(baseSegment) || diffBack > 0 && baseRoute.OnReturnPath(baseSegment))
                            difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
                        else if (diffThere < 0 && !baseRoute.OnReturnPath(baseSegment) || diffBack < 0 && baseRoute.OnReturnPath(baseSegment))
                            difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberDecreased;
                    }
                }
            }

            // When every base segment is removed, the route-part and connection flags add no
            // information, so each difference is reduced to SegmentRemoved. An empty list passes
            // this check and stays empty.
            if (diffs.All(d => d.DifferenceType.HasFlag(ComparedCouponParametersEnum.SegmentRemoved)))
                foreach (var diff in diffs)
                {
                    diff.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved;
                }

            return diffs.ToArray();
        }

        /// <summary>
        /// Builds route-part flags by checking the segment's departure against the route start and
        /// return-from codes, and its arrival against the destination and end codes. Several flags
        /// can be set at once, and a null route leaves the starting value.
        /// </summary>
        static HasMismatchedCouponsCondition.RoutePartTypeEnum GetSegmentType(GdsTinyFlightSegment segment, RouteDescriptor route)
        {
            var routePart = HasMismatchedCouponsCondition.RoutePartTypeEnum.Other;
            if (route == null)
                return routePart;
            if (route.StartFromCode == segment.DepartureCode)
                routePart |= HasMismatchedCouponsCondition.RoutePartTypeEnum.First;
            if (route.DestinationCode == segment.ArrivalCode)
                routePart |= HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination;
            if (route.ReturnFromCode == segment.DepartureCode)
                routePart |= HasMismatchedCouponsCondition.RoutePartTypeEnum.Return;
            if (route.EndRoute == segment.ArrivalCode)
                routePart |= HasMismatchedCouponsCondition.RoutePartTypeEnum.Last;
            return routePart;
        }

        /// <summary>
        /// OR-s difference flags into the given difference. Carrier, flight number and class are
        /// checked on every segment. Date and departure use the first segment, and arrival uses the
        /// last one, so several segments are treated as one journey.
        /// </summary>
        private static void FindDifference(string[] normalStatuses, GdsTinyFlightSegment[] segments, GdsTinyFlightSegment baseSegment, Difference difference, HasMismatchedCouponsCondition.RoutePartTypeEnum routePart)
        {
            if (normalStatuses?.Length > 0)
            {
                // If no segment has a normal status, only SegmentStatus is flagged and no other
                // field is compared.
                if (segments.All(s => normalStatuses.All(x => s.NewStatus != x)))
                {
                    difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;
                    return;
                }
                else if (segments.Any(s => normalStatuses.Any(x => s.NewStatus == x)))
                    segments = segments.Where(s => normalStatuses.Any(x => s.NewStatus == x)).ToArray();
            }
            if (segments.Any(s => s.MarketingCarrierCode != baseSegment.MarketingCarrierCode)) difference.DifferenceType |= ComparedCouponParametersEnum.MarketingCarrier;
            if (segments.Any(s => !FlightNumberComparer.Default.Equals(s.FlightNumber, baseSegment.FlightNumber))) difference.DifferenceType |= ComparedCouponParametersEnum.FlightNumber;
            if (segments.Any(s => s.ReservationClassCode != baseSegment.ReservationClassCode)) difference.DifferenceType |= ComparedCouponParametersEnum.ClassOfService;
            // новые могут быть код города и конкретного аэропорта вместе или только код города
            // старые могут быть код города и конкретного аэропорта вместе (в том числе город по маршруту раньше был аэропортом)
            if (segments.First().DepartureDateTime.Date != baseSegment.DepartureDateTime.Date) difference.DifferenceType |= ComparedCouponParametersEnum.DepartureDate;
            // Only hour and minute are compared, so a difference in seconds alone does not flag
            // DepartureTime.
            if (segments.First().DepartureDateTime.Hour != baseSegment.DepartureDateTime.Hour || segments.First().DepartureDateTime.Minute != baseSegment.DepartureDateTime.Minute) difference.DifferenceType |= ComparedCouponParametersEnum.DepartureTime;
            // A different code that the place comparer still treats as equal means a different
            // airport in the same city. A code it treats as different means another city.
            if (segments.First().DepartureCode != baseSegment.DepartureCode && PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, baseSegment.DepartureCode))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.DepartureButNotCity;
                // First takes precedence over Return. A departure matching neither route part is
                // counted as an alternative route.
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.First) == HasMismatchedCouponsCondition.RoutePartTypeEnum.First)
                    difference.DifferenceType |= ComparedCouponParametersEnum.OriginButNotCity;
                else if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Return) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Return)
                    difference.DifferenceType |= ComparedCouponParametersEnum.ReturnButNotCity;
                else
                    difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
            }
            if (segments.First().DepartureCode != baseSegment.DepartureCode && !PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, baseSegment.DepartureCode))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.DepartureCity;
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.First) == HasMismatchedCouponsCondition.RoutePartTypeEnum.First)
                    difference.DifferenceType |= ComparedCouponParametersEnum.OriginCity;
                else if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Return) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Return)
                    difference.DifferenceType |= ComparedCouponParametersEnum.ReturnCity;
                else
                    difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
            }
            if (segments.Last().ArrivalCode != baseSegment.ArrivalCode && PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, baseSegment.ArrivalCode))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalButNotCity;
                // Unlike departure, Destination and Last are checked independently and can both be
                // flagged. AlternativeRoute is added only when neither part applies.
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination)
                    difference.DifferenceType |= ComparedCouponParametersEnum.DestinationButNotCity;
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Last) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Last)
                    difference.DifferenceType |= ComparedCouponParametersEnum.EndButNotCity;
                if ((routePart & (HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination | HasMismatchedCouponsCondition.RoutePartTypeEnum.Last)) == 0)
                    difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
            }
            if (segments.Last().ArrivalCode != baseSegment.ArrivalCode && !PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, baseSegment.ArrivalCode))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalCity;
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination)
                    difference.DifferenceType |= ComparedCouponParametersEnum.DestinationCity;
                if ((routePart & HasMismatchedCouponsCondition.RoutePartTypeEnum.Last) == HasMismatchedCouponsCondition.RoutePartTypeEnum.Last)
                    difference.DifferenceType |= ComparedCouponParametersEnum.EndCity;
                if ((routePart & (HasMismatchedCouponsCondition.RoutePartTypeEnum.Destination | HasMismatchedCouponsCondition.RoutePartTypeEnum.Last)) == 0)
                    difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
            }
            // More than one compared segment means the base flight was replaced by a multi-leg
            // journey.
            if (segments.Length > 1)
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
            }
        }

        /// <summary>
        /// Follows schedule-change records to find which current itinerary segments replaced a
        /// given flight. The result is null when no chain leads to the itinerary, and it can be an
        /// empty array in the last branch.
        /// </summary>
        public static GdsTinyFlightSegment[] FindCurrentSegment(GdsScheduleChangeEx[] scheduleChanges, string departureCode, string arrivalCode, DateTime? departureDateTime, string flightNo, GdsTinyFlightSegment[] itinerary)
        {
            // The newest change whose old segments contain this flight is used. The flight is
            // identified by airport pair, departure date and flight number, and a null departure
            // time never matches.
            var scheduleChange = scheduleChanges.OrderByDescending(x => x.ChangeTimeUtc).FirstOrDefault(y => y.OldSegments.Any(x => x.DepartureCode == departureCode && x.ArrivalCode == arrivalCode && x.DepartureDateTime.Date == departureDateTime?.Date && FlightNumberComparer.Default.Equals(x.FlightNumber, flightNo)));
            if (scheduleChange == null)
                return null;
            var scOldSegment = scheduleChange.OldSegments.FirstOrDefault(x => x.DepartureCode == departureCode && x.ArrivalCode == arrivalCode && x.DepartureDateTime.Date == departureDateTime?.Date && FlightNumberComparer.Default.Equals(x.FlightNumber, flightNo));
            if (scOldSegment == null)
                return null;

            // If the old flight is still in the itinerary, it is returned unchanged.
            var segment = itinerary.FirstOrDefault(seg => seg.DepartureCode == scOldSegment?.DepartureCode && seg.ArrivalCode == scOldSegment?.ArrivalCode && seg.DepartureDateTime.Date == scOldSegment?.DepartureDateTime.Date && FlightNumberComparer.Default.Equals(seg.FlightNumber, scOldSegment.FlightNumber));
            if (segment != null)
                return [segment];

            // Fewer connections after the change. The code tries a current segment that shares an
            // endpoint with the old flight. Failing that, it takes the first current segment when
            // the departure matches the change's departure, the last when the arrival matches, or
            // else a new segment sharing an endpoint.
            if (scheduleChange.OldConnectionPointCount > scheduleChange.NewConnectionPointCount)
            {
                var scNewSegment = scheduleChange.CurrentActualSegments.FirstOrDefault(y => y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);
                if (scNewSegment != null)
                {
                    segment = itinerary.FirstOrDefault(seg => seg.DepartureCode == scNewSegment?.DepartureCode && seg.ArrivalCode == scNewSegment?.ArrivalCode && seg.DepartureDateTime.Date == scNewSegment?.DepartureDateTime.Date && FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));
                    if (segment != null)
                        return [segment];
                }
                if (departureCode == scheduleChange.OldDepartureCode || departureCode == scheduleChange.NewDepartureCode)
                {
                    scNewSegment = scheduleChange.CurrentActualSegments.FirstOrDefault();
                }
                else if (arrivalCode == scheduleChange.OldArrivalCode || arrivalCode == scheduleChange.NewArrivalCode)
                {
                    scNewSegment = scheduleChange.CurrentActualSegments.LastOrDefault();
                }
                else
                {
                    scNewSegment = scheduleChange.NewSegments.FirstOrDefault(y => y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);
                }
                if (scNewSegment == null)
                    return null;

                segment = itinerary.FirstOrDefault(seg => seg.DepartureCode == scNewSegment?.DepartureCode && seg.ArrivalCode == scNewSegment?.ArrivalCode && seg.DepartureDateTime.Date == scNewSegment?.DepartureDateTime.Date && FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));
                return segment != null ? [segment] : null;
            }
            else if (scheduleChange.OldConnectionPointCount == scheduleChange.NewConnectionPointCount)
            {
                var scNewSegment = scheduleChange.CurrentActualSegments.FirstOrDefault(y => y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode)
                    ?? scheduleChange.NewSegments.FirstOrDefault(y => y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);
                if (scNewSegment == null)
                    return null;

                segment = itinerary.FirstOrDefault(seg => seg.DepartureCode == scNewSegment?.DepartureCode && seg.ArrivalCode == scNewSegment?.ArrivalCode && seg.DepartureDateTime.Date == scNewSegment?.DepartureDateTime.Date && FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));
                if (segment != null)
                    return [segment];

                // If the replacement is the same flight as the one asked for (times rounded to
                // minutes), the search stops with null. Otherwise it recurses on the replacement
                // with this change removed, which follows chains of changes. Each call has one
                // change fewer, so the recursion ends.
                return departureCode == scNewSegment.DepartureCode && arrivalCode == scNewSegment.ArrivalCode && departureDateTime.RoundToMinutes() == scNewSegment.DepartureDateTime.RoundToMinutes() && flightNo == scNewSegment.FlightNumber ? null :
                        FindCurrentSegment(scheduleChanges.Except([scheduleChange]).ToArray(), scNewSegment.DepartureCode, scNewSegment.ArrivalCode, scNewSegment.DepartureDateTime, scNewSegment.FlightNumber, itinerary);
            }

            // More connections after the change: every itinerary segment that matches a new
            // segment sharing an endpoint with the old flight is returned. The result may be
            // empty.
            var scNewSegments = scheduleChange.NewSegments.Where(y => y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode).ToArray();
            var segments = itinerary.Where(seg => scNewSegments.Any(scSeg => seg.DepartureCode == scSeg?.DepartureCode && seg.ArrivalCode == scSeg?.ArrivalCode && seg.DepartureDateTime.Date == scSeg?.DepartureDateTime.Date && FlightNumberComparer.Default.Equals(seg.FlightNumber, scSeg.FlightNumber))).ToArray();
            return segments;
        }

        /// <summary>
        /// Keeps the differences whose flags overlap the compared set. Those without any current
        /// segment (removed segments) also need AlternativeRoute, SegmentRemoved or SegmentStatus
        /// in the set. For example, a removed origin segment flagged OriginCity is dropped when
        /// only OriginCity is compared.
        /// </summary>
        public static Difference[] CalculateAwaitedFails(ComparedCouponParametersEnum comparedParameters, Difference[] results)
        {
            var awaitedFails = results
                .Where(diff => (diff.CompareSegment != null || diff.CandidateSegments?.Length > 0 || comparedParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute) || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentRemoved) || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus)) && (diff.DifferenceType & comparedParameters) != 0)
                .ToArray();
            return awaitedFails;
        }

        /// <summary>
        /// Adds a check for segment cancellation to the base trace, with HK as the status list.
        /// </summary>
        public override void TraceCheck(DataContext context, EVDEFEN.Processor.WF.TraceCheckData traceCheckData, EVDEFEN.Processor.WF.ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
            TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, ["HK"]);
        }
    }
}
