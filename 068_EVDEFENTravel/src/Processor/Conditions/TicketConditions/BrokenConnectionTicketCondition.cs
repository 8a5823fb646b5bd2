/*
 * Decides whether a ticket's flights keep valid minimum connecting times. Both acceptance
 * overloads load the ticket's booking, record a history item and fail when it is missing, and then
 * call CheckConnectionsAsync. That method gets the segments the ticket's coupons map onto from
 * PrepareFlightSegmentsToCheck and applies NoWorkBehaviour when there are none. Otherwise it asks
 * a GDS session to verify the connections. GetSegmentsForCoupon ties each coupon to current
 * booking segments, following schedule-change chains when the coupon's segment is no longer held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class BrokenConnectionTicketCondition : TicketCondition
{
    public BrokenConnectionTicketCondition()
    {
        // New instances fail hard with an error when there is nothing to check; the property can
        // be set differently afterwards.
        NoWorkBehaviour = AmbiguousBehaviourEnum.Fatal;
    }

    /// <summary>
    /// Status codes under which a segment counts as ready to fly; a new array is built on each
    /// read.
    /// </summary>
    private static string[] ReadyToFlightStatuses => ["HK", "TK", "SC", "KK", "KL", "SS"];

    [DataMember]
    [Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    public override bool HasProperties => true;

    public override string DisplayName => LocalizationHelper.Localize("Minimum Connecting Time is valid for ticket segments");

    /// <inheritdoc />
    public override string NameOfBlock => "Minimum Connecting Time";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
        if (book == null)
        {
            // Without a booking there is nothing to match coupons against, so the condition fails
            // after recording why.
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
            return False;
        }

        // The session may be null here; CheckConnectionsAsync opens one only when a GDS query is
        // actually needed.
        var session = GdsSession.GetSessionFromContext(context, gds);
        var tkt = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);

        return await CheckConnectionsAsync(context, session, book, tkt, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // Without a PNR no booking lookup is attempted; the true flag in the record marks this
        // case.
        if (string.IsNullOrWhiteSpace(tkt.PNR))
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, true, ct: ct).ConfigureAwait(false);
            return False;
        }

        var booking = await tkt.GetBookingAsync(context, ct, "OnIsAcceptAsync").ConfigureAwait(false);
        if (booking == null)
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct: ct).ConfigureAwait(false);
            return False;
        }

        var session = GdsSession.GetSessionFromContext(context, gds);

        return await CheckConnectionsAsync(context, session, booking, tkt, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Maps one coupon to the ready segments it currently stands for, or to an empty array when
    /// nothing can be matched.
    /// </summary>
    private static GdsFlightSegment[] GetSegmentsForCoupon(GdsTicketCoupon cpn, GdsFlightSegment[] flightSegments, GdsScheduleChangeEx[] changes)
    {
        // First trying to get non-changed segment:
        var cpnHash = cpn.GetStringHash();
        // Matching is by string hash, so every segment with the coupon's hash is taken; the direct
        // match is used only if each hit has a ready status.
        var segments = flightSegments.Where(seg => cpnHash == seg.GetStringHash()).ToArray();
        if (segments.Length != 0 && segments.All(x => ReadyToFlightStatuses.Any(s => x.Status == s)))
        {
            // Segment was not changed, proceeding.
            return segments;
        }
        
        // Segment was changed, proceeding with the change.
        if (changes is null || changes.Length == 0)
        {
            return []; // Something really strange.
        }

        // Prefer a change that replaced the coupon's segment; failing that, one whose new segments
        // include it.
        var change = changes.FirstOrDefault(x => x.OldSegments.Any(seg => cpnHash == seg.GetStringHash()));
        change ??= changes.FirstOrDefault(x => x.NewSegments.Any(seg => cpnHash == seg.GetStringHash()));
        var changeSeq = changes.ToList();
        if (change is not null)
        {
            // Walks a chain of changes: while none of the current change's new segments is among
            // the ready ones and the change is inactive, it moves to a change that replaced those
            // new segments; an active change ends the walk, even with an empty result.
            while(true)
            {
                segments = flightSegments.Where(x => change.NewSegments.Any(y => y.Same(x))).ToArray()
                ;
                if (segments.Length != 0)
                {
                    break;
                }
        
                if (!change.IsActive)
                {
                    change = changeSeq.FirstOrDefault(x => x.OldSegments.Any(seg => change.NewSegments.Any(seg.Equals)));
                    if (change is null)
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
                // Each followed change leaves changeSeq, so the list shrinks on every pass that
                // does not break and the loop ends.
                changeSeq.Remove(change);
            }
        
            return segments;
        }
        return []; // Really strange.
    }

    private async Task<ConditionResultEx> CheckConnectionsAsync(DataContext context, GdsSession session, GdsBooking book, GdsTicket tkt, CancellationToken ct)
    {
        var segments = PrepareFlightSegmentsToCheck(context, book, tkt);
        // A null selection means the whole booking is covered; it skips this branch because the
        // comparison is false.
        if (segments?.Length == 0)
        {
            if (NoWorkBehaviour == AmbiguousBehaviourEnum.Fatal)
            {
                var historyEvent = await HistoryItemBrokenConnectionTicketConditionError.RecordAsync(context, session, this, "No flight segments to check.", book.GetAllFlightSegments(context, false), ct: ct).ConfigureAwait(false);
                throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
            }

            await HistoryItemBrokenConnectionTicketConditionNoWork.RecordAsync(context, session, this, book.GetAllFlightSegments(context, false), ambiguousBehaviour: NoWorkBehaviour, ct: ct).ConfigureAwait(false);
            return NoWorkBehaviour == AmbiguousBehaviourEnum.Ok ? True : False;
        }

        // A selection smaller than the booking's real segments is logged with the chosen segments;
        // a null selection compares false and logs nothing.
        if (book.GetRealFlightSegments(context, false).Length > segments?.Length)
        {
            await HistoryItemBrokenConnectionTicketConditionToCheck.RecordAsync(context, session, this, segments, tkt.DisplayTicketNo, ct).ConfigureAwait(false);
        }

        // Pure connectionless tickets should not pass this check.
        if (book.GetRealFlightSegments(context, false)?.Length > 1 && (segments == null || segments.Length > 1))
        {
            // Reached only when the booking has more than one real segment and the selection is
            // null or has several segments. Reuses the context session if there is one, otherwise
            // opens a session on the open PCC, or the home PCC when that is null.
            session = session ?? await GetOrOpenGdsSessionAsync(context, book.GdsType, book.OpenPcc ?? book.HomePCC, book, ct).ConfigureAwait(false);
            var (accept, message) = await session.NoBrokenConnectionsAsync(context, book, ct, segments).ConfigureAwait(false);
            if (!accept.GetValueOrDefault())
            {
                // A null answer fails just like false; a GDS error flagged on the session stops
                // processing instead of failing the condition.
                if (session.LastAnalyzedError != null && (session.LastAnalyzedError.ErrorResult & AnalyzeErrorResultEnum.Error) == AnalyzeErrorResultEnum.Error)
                {
                    var historyEvent = await HistoryItemBrokenConnectionTicketConditionError.RecordAsync(context, session, this, session.LastAnalyzedError.ToString(), ct: ct).ConfigureAwait(false);
                    throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
                }

                // The last flag records whether the result was undetermined rather than a plain
                // refusal.
                await HistoryItemBrokenConnectionTicketConditionFail.RecordAsync(context, session, this, message, !accept.HasValue, ct).ConfigureAwait(false);
                return False;
            }
        }

        await HistoryItemBrokenConnectionTicketConditionOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
        return True;
    }

    /// <summary>
    /// Keeps future segments from the first ready-status one to the last, and keeps any segment in
    /// between whatever its status. Example: past A, then future B ready, C not ready, D ready, E
    /// not ready gives B, C, D.
    /// </summary>
    public static GdsFlightSegment[] PrepareFlightSegmentsToCheck(DataContext context, GdsBooking book, GdsTicket tkt)
    {
        // A function of collecting flight segments to check TCT.
        
        var utcNow = UnitTestHelpers.UtcNow;
        var scheduleChanges = book.GetScheduleChangesEx(context) ?? [];
        var collectSegments = new List<GdsFlightSegment>();
        foreach (var flightSegment in book.GetRealFlightSegments(context).Where(x => x.GetDepartureDateTimeUtc(context) > utcNow))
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
        // Coupons are mapped onto that window and duplicates removed, so a segment hit by two
        // coupons counts once.
        var allSegments = tkt.Coupons.Select(cpn => GetSegmentsForCoupon(cpn, readySegments, scheduleChanges)).SelectMany(x => x).Distinct().ToArray();
        // When the mapping covers as many segments as the booking holds, past ones included, null
        // is returned and the GDS check gets no segment list.
        if(book.GetRealFlightSegments(context).Length == allSegments.Length)
        {
            allSegments=null;
        }
        return allSegments;
    }
}
