/*
 * Decides whether every actual ticket of a booking has coupons that line up with the booking's
 * real flight segments. It loads the tickets, then checks each non-arunk coupon against the
 * itinerary in three narrowing steps: same departure and arrival codes, then a segment status that
 * counts as OK for the booking's GDS, then the same carrier, flight number, booking class and
 * departure minute. Each coupon that fails adds a tab-indented line, with the candidate segments
 * it did find, to a per-ticket text log. One failing coupon on any ticket makes the whole
 * condition false, but the loop still goes through every ticket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using System.Text;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    ///     Items matched to ItemDef if its booking have ticket and ticket have coupons that match to itinerary.
    /// </summary>
    [ConditionGroup(Group = "Itinerary (air)", Order = 2)]
    public class TicketMatchItineraryCondition : GdsBookingCondition
    {
        public TicketMatchItineraryCondition()
            : base("Itinerary", false)
        {
        }

        public override bool HasProperties => false;
        public override string DisplayName => "Ticket coupons match the itinerary";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Only tickets flagged IsActual are kept; each is turned into its full ticket through
            // the context before any coupon is read.
            var tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                .Where(t => t.IsActual)
                .Select(t => t.GetTicket(context))
                .ToArray();
            // A booking without actual tickets can never match, so it is rejected before the
            // itinerary is loaded.
            if (tickets.Length == 0)
                return False;

            // The itinerary is loaded once and shared by every coupon of every ticket.
            var itinerary = book.GetRealFlightSegments(context);
            bool checkResult = true;
            var infoMsg = new StringBuilder();

            foreach (var tkt in tickets)
            {
                infoMsg.AppendLine($"Ticket # {tkt.DisplayTicketNo}");
                // Reset for each ticket, so an error on one ticket does not mark the next one; the
                // overall outcome is kept separately in checkResult.
                bool couponError = false;
                // Arunk coupons are skipped. A ticket whose coupons are all arunk has nothing to
                // check and counts as matched.
                var coupons = tkt.Coupons.Where(cpn => !cpn.IsArunk).ToArray();
                foreach (var cpn in coupons)
                {
                    // Several segments can share the same city pair, for example a return trip
                    // over the same route. All of them stay candidates for the stricter checks
                    // below.
                    var origDestSegs = itinerary.Where(seg => seg.DepartureCode == cpn.DepartureCode && seg.ArrivalCode == cpn.ArrivalCode).ToArray();
                    if (origDestSegs.Length == 0)
                    {
                        infoMsg.AppendLine($"\t{cpn} There are no segments with departure / arrival corresponding to the coupon");
                        couponError = true;
                    }
                    else
                    {
                        // The accepted statuses depend on the booking's GDS type. The message
                        // below names one status or lists several, depending on how many are
                        // returned.
                        var okSegmentStatuses = GdsHelper.OkSegmentStatuses(book.GdsType);
                        var okSegs = origDestSegs.Where(seg => okSegmentStatuses.Any(x => x == seg.Status)).ToArray();
                        if (okSegs.Length == 0)
                        {
                            infoMsg.AppendLine(okSegmentStatuses.Length == 1
                                ? $"\t{cpn} There are no segments with status '{okSegmentStatuses[0]}' corresponding to the coupon"
                                : $"\t{cpn} There are no segments with one of the statuses {string.Join(", ", okSegmentStatuses.Select(x => $"'{x}'"))} corresponding to the coupon");
                            infoMsg.AppendLine(origDestSegs.Length == 1
                                ? "\tFound segment:"
                                : "\tFound segments:");
                            foreach (var seg in origDestSegs)
                            {
                                infoMsg.AppendLine($"\t\t{seg}");
                            }

                            couponError = true;
                        }
                        else
                        {
                            // A coupon matches only when carrier, flight number, booking class and
                            // departure time all agree. Flight numbers go through
                            // FlightNumberComparer rather than plain string equality. Both times
                            // are rounded to minutes, so a difference in seconds alone does not
                            // break the match.
                            var cpnSegs = okSegs.Where(seg =>
                                cpn.CarrierCode == seg.MarketingCarrierCode && FlightNumberComparer.Default.Equals(seg.FlightNumber, cpn.FlightNo)
                                && cpn.BookingClass == seg.ReservationClassCode
                                && cpn.DepartureDateTime.RoundToMinutes() == seg.DepartureDateTime.RoundToMinutes()
                            ).ToArray();
                            if (cpnSegs.Length == 0)
                            {
                                couponError = true;
                                infoMsg.AppendLine($"\t{cpn} There are no segments that fully correspond to the coupon.");
                                infoMsg.AppendLine(okSegs.Length == 1
                                    ? "\tFound segment:"
                                    : "\tFound segments:");
                                foreach (var seg in okSegs)
                                {
                                    infoMsg.AppendLine($"\t\t{seg}");
                                }
                            }
                        }
                    }
                }

                // Any failed coupon makes the overall result false, and later tickets cannot set
                // it back to true.
                if (couponError)
                {
                    checkResult = false;
                }
                else
                {
                    infoMsg.AppendLine("\tAll coupons are matched to segments.");
                }
            }

            // True only when no ticket had a failed coupon.
            return checkResult ? True : False;
        }
    }
}
