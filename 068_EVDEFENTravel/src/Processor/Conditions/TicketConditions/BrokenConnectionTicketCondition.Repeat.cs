/*
 * A ticket condition that asks the GDS whether the connections between the flight segments a
 * ticket covers are broken. Both OnIsAcceptAsync overloads load the booking, record a history item
 * and return False when it is missing, take any GDS session already in the context, and hand over
 * to CheckConnectionsAsync. That method gets its segments from PrepareFlightSegmentsToCheck, which
 * keeps future segments in ready statuses and maps each coupon onto them through
 * GetSegmentsForCoupon, following schedule changes when needed. An empty selection is settled by
 * NoWorkBehaviour. Otherwise the session's NoBrokenConnectionsAsync decides, and every outcome is
 * recorded as history.
 */
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class BrokenConnectionTicketCondition : TicketCondition
    {
        public BrokenConnectionTicketCondition()
        {
            // Defaults to Fatal, so an empty segment selection stops processing unless it is
            // configured otherwise.
            NoWorkBehaviour = AmbiguousBehaviourEnum.Fatal;
        }

        /// <summary>
        /// Segment status codes counted as ready to fly. A new array is built on every read, so
        /// each lookup below allocates one.
        /// </summary>
        private static string[] ReadyToFlightStatuses
        {
            get
            {
                return new[] { "HK", "TK", "SC", "KK", "KL", "SS" };
            }
        }

        /// <summary>
        /// Outcome when no segments remain to check: Fatal throws BreakProcessingException, Ok
        /// gives True, and any other value gives False.
        /// </summary>
        [DataMember]
        [Similar]
        public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

        public override bool HasProperties => true;

        public override string DisplayName => "Minimum Connecting Time is valid for ticket segments";
        public override string NameOfBlock => "Minimum Connecting Time";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            GdsEnum gds,
            GdsTicketTiny ticketTiny,
            DataContext context,
            CancellationToken ct)
        {
            var book = await ticketTiny.GetGdsBookingAsync(context, ct);

            if (book == null)
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, ticketTiny.DisplayTicketNo, false, null);

                return ConditionResultEx.False;
            }

            // The session may be null here; CheckConnectionsAsync opens one only when a GDS call
            // is really needed.
            var session = GdsSession.GetSessionFromContext(context, gds, false);
            var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

            return await CheckConnectionsAsync(context, session, book, tkt, ct).ConfigureAwait(false);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            GdsEnum gds,
            GdsTicket tkt,
            DataContext context,
            CancellationToken ct)
        {
            // With no PNR, no booking lookup is tried, and the history item is recorded with true
            // where the other failure paths pass false.
            if (string.IsNullOrWhiteSpace(tkt.PNR))
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, true, null);

                return ConditionResultEx.False;
            }

            var booking = await tkt.GetBookingAsync(context, ct, nameof(OnIsAcceptAsync)).ConfigureAwait(false);

            if (booking == null)
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);

                return ConditionResultEx.False;
            }

            var session = GdsSession.GetSessionFromContext(context, gds, false);

            return await CheckConnectionsAsync(context, session, booking, tkt, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches a coupon to booking segments by string hash. Direct matches are returned only
        /// when there is at least one and all are in ready statuses. Otherwise a schedule change is
        /// found whose old segments, or failing that new segments, contain the coupon. The walk
        /// then follows the chain of changes until it reaches segments present in flightSegments.
        /// Example: a coupon's segment has a non-ready status, change A lists it as old, A is
        /// inactive and its new segments match nothing, and change B's old segments equal A's new
        /// ones. B's new segments found in flightSegments are then returned.
        /// </summary>
        private static GdsFlightSegment[] GetSegmentsForCoupon(GdsTicketCoupon cpn, GdsFlightSegment[] flightSegments, GdsScheduleChangeEx[] changes)
        {
            string cpnHash = cpn.GetStringHash();

            GdsFlightSegment[] result = flightSegments.Where(seg => cpnHash == seg.GetStringHash()).ToArray();
            if (result.Length > 0 && result.All(x => ReadyToFlightStatuses.Any(s => x.Status == s)))
            {
                return result;
            }

            if (changes == null || changes.Length == 0)
            {
                return Array.Empty<GdsFlightSegment>();
            }

            var change = changes.FirstOrDefault(x => x.OldSegments.Any(seg => cpnHash == seg.GetStringHash()) == true);
            if (change == null)
            {
                change = changes.FirstOrDefault(x => x.NewSegments.Any(seg => cpnHash == seg.GetStringHash()) == true);
            }

            // Each followed change is removed from this working copy, so the walk ends even if
            // changes refer to each other in a loop.
            List<GdsScheduleChangeEx> copyChanges = new(changes);

            if (change == null)
            {
                return Array.Empty<GdsFlightSegment>();
            }

            while (change != null)
            {
                // The new segments of the current change are compared with Same, while the next
                // hop below compares old segments with Equals.
                result = flightSegments.Where(x => change.NewSegments.Any(y => y.Same(x))).ToArray();
                if (result.Length > 0)
                {
                    break;
                }

                // An active change ends the walk even when it matched nothing, and the empty
                // result is returned.
                if (!change.IsActive)
                {
                    change = copyChanges.FirstOrDefault(x => x.OldSegments.Any(seg => change.NewSegments.Any(seg.Equals)));
                    if (change == null)
                    {
                        break;
                    }

                    copyChanges.Remove(change);
                } 
                else
                {
                    break;
                }
            }

            return result;
        }

        private async Task<ConditionResultEx> CheckConnectionsAsync(
            DataContext context,
            GdsSession session,
            GdsBooking book,
            GdsTicket tkt,
            CancellationToken ct)
        {
            GdsFlightSegment[] segments = PrepareFlightSegmentsToCheck(context, book, tkt);
            // A null array skips this branch: null means every real segment is covered, and the
            // whole booking is then checked below.
            if (segments?.Length == 0)
            {
                if (NoWorkBehaviour == AmbiguousBehaviourEnum.Fatal)
                {
                    HistoryEvent historyEvent = HistoryItemBrokenConnectionTicketConditionError.Record(context, session, this, "No flight segments to check.", book.GetAllFlightSegments(context, false));
                    throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
                }

                HistoryItemBrokenConnectionTicketConditionNoWork.Record(context, session, this, book.GetAllFlightSegments(context, false), NoWorkBehaviour);
                return NoWorkBehaviour == AmbiguousBehaviourEnum.Ok ? ConditionResultEx.True : ConditionResultEx.False;
            }

            // When segments is null the lifted comparison is false, so the subset record is
            // written only when fewer segments than the booking's real ones are checked.
            if (book.GetRealFlightSegments(context, false).Length > segments?.Length)
            {
                HistoryItemBrokenConnectionTicketConditionToCheck.Record(context, session, this, segments, tkt.DisplayTicketNo);
            }

            // A booking with one real segment, or a selection of exactly one, has no connection to
            // test. Such cases skip the GDS call and end as Ok. Example: 3 real segments with 1
            // selected skips the call and returns True.
            if (book.GetRealFlightSegments(context, false)?.Length > 1 && (segments == null || segments.Length > 1))
            {
                // A missing session is opened on the booking's OpenPcc, falling back to HomePCC.
                if (session == null)
                    session = await GetOrOpenGdsSessionAsync(context, book.GdsType, book.OpenPcc ?? book.HomePCC, book, ct).ConfigureAwait(false);

                var (ok, message) = await session.NoBrokenConnectionsAsync(
                    context,
                    book,
                    ct,
                    segments).ConfigureAwait(false);

                // ok is nullable: both false and null fail, and the null case is flagged through
                // !ok.HasValue in the history record.
                if (ok != true)
                {
                    // An analyzed GDS error flagged as Error stops processing by throwing instead
                    // of returning False.
                    if (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Error))
                    {
                        HistoryEvent historyEvent = HistoryItemBrokenConnectionTicketConditionError.Record(
                            context,
                            session,
                            this,
                            session.LastAnalyzedError.ToString(),
                            null);

                        throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
                    }

                    HistoryItemBrokenConnectionTicketConditionFail.Record(
                        context,
                        session,
                        this,
                        message,
                        !ok.HasValue);
                    return ConditionResultEx.False;
                }
            }

            HistoryItemBrokenConnectionTicketConditionOk.Record(context, session, this);

            return ConditionResultEx.True;
        }

        /// <summary>
        /// Selects the segments a ticket really uses. Future real segments are collected, leading
        /// ones outside the ready statuses are skipped, and trailing ones are then trimmed, while
        /// non-ready ones in between stay. Example: future statuses [X, HK, Y, HK, Z], where X, Y
        /// and Z are not ready, leave [HK, Y, HK]. Each coupon is then mapped onto these through
        /// GetSegmentsForCoupon.
        /// </summary>
        public static GdsFlightSegment[] PrepareFlightSegmentsToCheck(DataContext context, GdsBooking book, GdsTicket tkt)
        {
            DateTime utcNow = UnitTestHelpers.UtcNow;
            // A null list of schedule changes becomes empty, so GetSegmentsForCoupon never looks
            // up changes on a null.
            GdsScheduleChangeEx[] scheduleChanges = book.GetScheduleChangesEx(context, false, false, false) ?? Array.Empty<GdsScheduleChangeEx>();
            List<GdsFlightSegment> collectSegments = new List<GdsFlightSegment>();

            // Only segments departing strictly after now count; past segments are never checked.
            foreach (var flightSegment in book.GetRealFlightSegments(context, false).Where(x => x.GetDepartureDateTimeUtc(context) > utcNow))
            {
                if (collectSegments.Count == 0 && ReadyToFlightStatuses.All(s => s != flightSegment.Status))
                {
                    continue;
                }

                collectSegments.Add(flightSegment);
            }

            while (collectSegments.Count > 0 && ReadyToFlightStatuses.All(s => s != collectSegments.Last().Status))
            {
                collectSegments.Remove(collectSegments.Last());
            }

            var readySegments = collectSegments.ToArray();

            // Distinct drops segments reached by more than one coupon, so the count below can
            // match the booking's real segment count.
            var result = tkt.Coupons.SelectMany(cpn => GetSegmentsForCoupon(cpn, readySegments, scheduleChanges)).Distinct().ToArray();

            // Null when the count equals all real segments; callers then check the whole booking.
            if (book.GetRealFlightSegments(context, false).Length == result.Length)
                result = null;
            
            return result;
        }
    }
}
