/*
 * For each non-deleted passenger of the booking, finds two kinds of ticketing problems. The first
 * is groups of the passenger's actual tickets whose coupons share a segment. The second is flight
 * segments in a normal status that none of the passenger's tickets cover. Uncovered segments are
 * filtered through HasTicketCondition.IgnoreNonTicketingSegmentsAsync and then always queued for
 * removal. They are also queued for booking when no last fixed PQ already holds that passenger on
 * one of them. All three lists are returned together in one CheckPaxTicketingResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// First step of the workflow steps
    /// </summary>
    public partial class GdsStartStep : GdsStartStepBase
    {
        #region CheckPaxTicketingAsync

        private async Task<CheckPaxTicketingResult> CheckPaxTicketingAsync(
            DataContext context,
            GdsSession session,
            GdsBooking book,
            GdsTicketTiny[] actualTinyTickets,
            GdsTicketTiny[] nonSyncTinyTickets,
            GdsFixedPQ[] lastPqs,
            CancellationToken ct)
        {
            var passengers = await book.GetPassengersAsync(context, getDeleted: false, ct: ct).ConfigureAwait(false);
            var result = new List<HistoryItemStartStepHasMultipleTickets.Problem>();
            var paxOnSegmentsToBook = new List<PaxOnSegment>();
            var paxOnSegmentsToRemove = new List<PaxOnSegment>();
            // Only segments whose status is in HasMismatchedCouponsCondition.DefaultNormalStatuses
            // are checked for ticket coverage.
            var segments = book.GetRealFlightSegments(context).Where(s => EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition.DefaultNormalStatuses.Contains(s.Status)).ToArray();

            foreach (var pax in passengers)
            {
                // Tickets are matched to the passenger by PaxTattoosComparer rather than by plain
                // equality of the index.
                var paxTickets = actualTinyTickets.Where(tix =>
                        PaxTattoosComparer.Default.Equals(tix.PaxIndex, pax.PaxIndex))
                    .ToArray();

                if (paxTickets.Length > 1)
                {
                    //has multiple actual tickets 
                    var tickets = new List<GdsTicket>();
                    // Each unordered pair is compared once: with three tickets the pairs are
                    // (0,1), (0,2) and (1,2), so the outer loop stops one short of the end.
                    for (var i = 0; i < paxTickets.Length - 1; i++)
                    {
                        //for all actual tickets
                        var iTicket = await paxTickets[i]
                            .GetTicketAsync(context, editMode: false, ct: ct).ConfigureAwait(false);
                        // A tiny ticket whose full ticket cannot be loaded is left out of every
                        // pair.
                        if (iTicket == null)
                            continue;
                        for (var k = i + 1; k < paxTickets.Length; k++)
                        {
                            //comparing with all next ones  
                            var jTicket = await paxTickets[k]
                                .GetTicketAsync(context, editMode: false, ct: ct).ConfigureAwait(false);
                            if (jTicket == null)
                                continue;

                            // Two tickets conflict if any coupon of one is on the same segment as
                            // any coupon of the other.
                            var hasSameCoupons =
                                iTicket.Coupons.Any(iCoupon =>
                                    jTicket.Coupons.Any(jCoupon => iCoupon.SameSegment(context, jCoupon)));

                            if (!hasSameCoupons)
                                continue;

                            // The Contains checks keep a ticket that overlaps with several others
                            // from being listed more than once.
                            if (!tickets.Contains(iTicket))
                                tickets.Add(iTicket);
                            if (!tickets.Contains(jTicket))
                                tickets.Add(jTicket);
                        }
                    }

                    if (tickets.Count > 1)
                    {
                        result.Add(new HistoryItemStartStepHasMultipleTickets.Problem(pax, tickets.ToArray()));
                    }
                }

                // With no tickets for this passenger, All is true, so this branch runs whenever
                // non-synced tickets exist, and every segment then counts as lost.
                if (nonSyncTinyTickets.Any() && paxTickets.All(t => t.FlightSegmentDescriptors != null))
                {
                    //has not synced tickets
                    var lostSegs = segments.Where(s => paxTickets.All(t =>
                            t.FlightSegmentDescriptors?.All(d => !d.Equals(s)) ?? false))
                        .ToArray();

                    lostSegs = await HasTicketCondition.IgnoreNonTicketingSegmentsAsync(context, session, pax, lastPqs,
                        lostSegs, null, ct).ConfigureAwait(false);

                    if (lostSegs.Length > 0)
                    {
                        paxOnSegmentsToRemove.AddRange(lostSegs.Select(x => new PaxOnSegment(pax,
                            new FlightSegmentDescriptor(x))));

                        // The segments are queued for booking only if no last fixed PQ already
                        // contains this passenger together with at least one of the lost segments.
                        if (!lastPqs.Any(x => x.HasPax(pax) &&
                                              x.HasOneOfSegments(lostSegs)))
                            paxOnSegmentsToBook.AddRange(lostSegs.Select(x => new PaxOnSegment(pax,
                                new FlightSegmentDescriptor(x))));
                    }
                }
                else
                {
                    // OfType drops tickets that could not be loaded, so comparing the lengths
                    // below tells whether every full ticket is available.
                    var bigTickets = paxTickets.Select(t => t.GetTicket(context)).OfType<GdsTicket>().ToArray();

                    // If every full ticket loaded, coverage is judged only by matching departure
                    // and arrival codes; otherwise it falls back to the tiny tickets' descriptor
                    // equality.
                    var lostSegs = bigTickets.Length == paxTickets.Length
                        ? segments.Where(fs => paxTickets.All(tix =>
                            {
                                var ts = bigTickets
                                    .FirstOrDefault(t => t.TicketNo == tix.TicketNo)
                                    ?.GetSegmentDescriptors();
                                // A ticket with no descriptors counts as not covering the segment,
                                // while a null descriptor makes All false, so the ticket then
                                // counts as covering it.
                                return ts == null || !ts.Any() || ts.All(sd => sd != null &&
                                                                               (sd.DepartureCode != fs.DepartureCode ||
                                                                                sd.ArrivalCode != fs.ArrivalCode));
                            }))
                            .ToArray()
                        : segments.Where(fs => paxTickets.All(tix =>
                            {
                                var sd = tix.FlightSegmentDescriptors;
                                // Here a null or empty descriptor list likewise means the ticket
                                // covers nothing.
                                return sd == null || !sd.Any() || sd.All(d => !d.Equals(fs));
                            }))
                            .ToArray();

                    lostSegs = await HasTicketCondition.IgnoreNonTicketingSegmentsAsync(context, session, pax, lastPqs,
                        lostSegs, null, ct).ConfigureAwait(false);

                    if (lostSegs.Length > 0)
                    {
                        paxOnSegmentsToRemove.AddRange(lostSegs.Select(x => new PaxOnSegment(pax,
                            new FlightSegmentDescriptor(x))));

                        if (!lastPqs.Any(x => x.HasPax(pax) &&
                                              x.HasOneOfSegments(lostSegs)))
                            paxOnSegmentsToBook.AddRange(lostSegs.Select(x => new PaxOnSegment(pax,
                                new FlightSegmentDescriptor(x))));
                    }
                }
            }

            // The lists may hold several entries for one passenger, one per lost segment.
            return new CheckPaxTicketingResult(result, paxOnSegmentsToBook, paxOnSegmentsToRemove);
        }

        #endregion
    }
}
