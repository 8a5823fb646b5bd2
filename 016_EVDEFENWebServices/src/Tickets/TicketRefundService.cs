/*
 * Builds refund quotes for airline tickets. Public entry points load a booking's tickets, or one
 * ticket, and run them through a Tester base check to get refund results. Each result becomes a
 * TicketRefund with taxes, route codes and one fare-rule entry per fare component. The grouped
 * variants return one refund per group of tickets that the check returned together, computed from
 * the group's first ticket. Every Tester created here shares the single logger built in the static
 * constructor.
 */
using Microsoft.Extensions.Logging;
using Serilog.Extensions.Logging;
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.FareRule;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Tickets
{
    public static class TicketRefundService
    {
        /// <summary>
        /// Set once by the static constructor and handed to each Tester this class creates.
        /// </summary>
        private static readonly ILogger _logger;

        static TicketRefundService()
        {
            var loggerFactory = new SerilogLoggerFactory();
            _logger = loggerFactory.CreateLogger(typeof(TicketRefundService));
        }

        /// <summary>
        /// Returns one TicketRefund per booking ticket, in the order the tickets are loaded. A
        /// ticket with no usable check result gets an error-only refund rather than failing the
        /// whole call.
        /// </summary>
        public static async Task<TicketRefund[]> GetReservationRefund(string bookingId, DataContext context, CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(bookingId, context, ct)
                .ConfigureAwait(false);
            var tickets = await BookingService.GetTicketsAsync(booking, context, ct)
                .ConfigureAwait(false);

            var tester = new Tester(_logger);
            // All tickets are checked in one call. The result is a set of groups, each holding
            // ticket numbers and a shared Refundable result.
            var verifiedTickets = await tester.CheckTicketsAsync(
                    context,
                    booking.GdsType,
                    tickets.ToArray(),
                    TesterOptionsEnum.BaseCheck,
                    ct)
                .ConfigureAwait(false);

            var ticketRefundList = new List<TicketRefund>();

            foreach (var ticket in tickets)
            {
                // Null here covers two cases: no group contains the ticket, or the containing
                // group's Refundable is null. Both lead to the same error refund.
                var ticketRefundResult = FindTicketRefund(ticket.TicketNo, verifiedTickets);
                var ticketRefund = ticketRefundResult is not null
                    ? await GetTicketRefund(ticketRefundResult, ticket, booking.GdsType, context, ct)
                        .ConfigureAwait(false)
                    : new TicketRefund(ticket.TicketNo, $"Unable to find refund result for ticket \"{ticket.TicketNo}\".");

                ticketRefundList.Add(ticketRefund);
            }

            return ticketRefundList.ToArray();
        }

        /// <summary>
        /// Runs the base check itself, then builds one refund per non-empty result group.
        /// </summary>
        public static async Task<TicketRefundGroup[]> GetGroupedReservationTicketRefunds(string bookingId, DataContext context, CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(bookingId, context, ct)
                .ConfigureAwait(false);
            var tickets = await BookingService.GetTicketsAsync(booking, context, ct)
                .ConfigureAwait(false);

            var tester = new Tester(_logger);
            var verifiedTicketsList = await tester.CheckTicketsAsync(
                    context,
                    booking.GdsType,
                    tickets.ToArray(),
                    TesterOptionsEnum.BaseCheck,
                    ct)
                .ConfigureAwait(false);

            return await BuildGroupedTicketRefundsAsync(verifiedTicketsList, booking, tickets, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Takes already checked groups, so no second check runs. Every ticket number in the groups
        /// must exist in the booking, otherwise BuildGroupedTicketRefundsAsync throws
        /// ArgumentException.
        /// </summary>
        public static async Task<TicketRefundGroup[]> GetGroupedReservationTicketRefunds(
            string bookingId,
            VerifiedTickets[] verifiedTicketsList,
            DataContext context,
            CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(bookingId, context, ct)
                .ConfigureAwait(false);
            var tickets = await BookingService.GetTicketsAsync(booking, context, ct)
                .ConfigureAwait(false);

            return await BuildGroupedTicketRefundsAsync(verifiedTicketsList, booking, tickets, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Groups with no tickets are skipped, so the output can have fewer entries than
        /// verifiedTicketsList.
        /// </summary>
        private static async Task<TicketRefundGroup[]> BuildGroupedTicketRefundsAsync(
            VerifiedTickets[] verifiedTicketsList,
            GdsBooking booking,
            IReadOnlyList<GdsTicket> tickets,
            DataContext context,
            CancellationToken ct)
        {
            var ticketRefundGroups = new List<TicketRefundGroup>();

            foreach (var verifiedTickets in verifiedTicketsList)
            {
                if (verifiedTickets.Tickets.Length == 0)
                {
                    continue;
                }

                var groupTickets = new List<GdsTicket>();

                foreach (var verifiedTicket in verifiedTickets.Tickets)
                {
                    // Tickets are matched by ticket number only. If the list holds the number
                    // twice, the first match wins.
                    var ticket = tickets.FirstOrDefault(n => n.TicketNo == verifiedTicket.TicketNo);

                    if (ticket is null)
                        throw new ArgumentException($"Ticket with number \"{verifiedTicket.TicketNo}\" not found in the provided tickets list.");

                    groupTickets.Add(ticket);
                }

                // Index 0 exists because empty groups were skipped above. The whole group's refund
                // is computed from this ticket alone: for a group of tickets A and B, taxes, route
                // codes and fare components all come from A.
                var firstTicket = groupTickets[0];
                var ticketRefund = verifiedTickets.Refundable is not null
                    ? await GetTicketRefund(verifiedTickets.Refundable, firstTicket, booking.GdsType, context, ct)
                        .ConfigureAwait(false)
                    : new TicketRefund(firstTicket.TicketNo, $"Unable to find refund result for ticket \"{firstTicket.TicketNo}\".");

                var ticketRefundGroup = new TicketRefundGroup
                {
                    Tickets = groupTickets.AsReadOnly(),
                    Refund = ticketRefund
                };

                ticketRefundGroups.Add(ticketRefundGroup);
            }

            return ticketRefundGroups.ToArray();
        }

        /// <summary>
        /// Scans groups in order and returns the Refundable of the first group containing the
        /// ticket number, or null if none does.
        /// </summary>
        private static CheckRefundResult? FindTicketRefund(string ticketNo, VerifiedTickets[] verifiedTicketsList)
        {
            foreach (var verifiedTickets in verifiedTicketsList)
            {
                if (verifiedTickets.Tickets.FirstOrDefault(n => n.TicketNo == ticketNo) is not null)
                    return verifiedTickets.Refundable;
            }

            return null;
        }

        /// <summary>
        /// Single-ticket entry point. It loads the ticket and its booking, resolves the GDS, and
        /// then runs a fresh check for just this ticket.
        /// </summary>
        public static async Task<TicketRefund> GetTicketRefund(string ticketNo, DataContext context, CancellationToken ct)
        {
            var ticket = await TicketService.GetAsync(ticketNo, context, ct)
                .ConfigureAwait(false);
            var booking = await ticket.FindBookingAsync(context, ct)
                .ConfigureAwait(false);
            // Throws if neither the ticket nor the booking yields a known GDS.
            var gds = GetGds(ticket, booking);

            return await GetTicketRefund(ticket, gds, context, ct)
                .ConfigureAwait(false);
        }

        private static async Task<TicketRefund> GetTicketRefund(GdsTicket ticket, GdsEnum gds, DataContext context, CancellationToken ct)
        {
            var tester = new Tester(_logger);
            var verifiedTickets = await tester.CheckTicketsAsync(
                    context,
                    gds,
                    [ticket],
                    TesterOptionsEnum.BaseCheck,
                    ct)
                .ConfigureAwait(false);

            // Exactly one result group is required. A null result or, for example, two groups
            // gives an error refund built without the ticket number.
            if (verifiedTickets is not { Length: 1 })
                return new TicketRefund { Error = $"Unable to check ticket: \"CheckTicketsAsync\" call returns null or more than single ticket." };

            if (verifiedTickets[0].Refundable is null)
                return new TicketRefund { Error = "Unable to check ticket: \"Refundable\" property of \"CheckTicketsAsync\" result is null." };

            // The null-forgiving operator is backed by the null check just above.
            return await GetTicketRefund(verifiedTickets[0].Refundable!, ticket, gds, context, ct)
                .ConfigureAwait(false);
        }

        private static GdsEnum GetGds(GdsTicket ticket, GdsBooking? booking)
        {
            // Precedence is the ticket's own GDS, then the booking's. With no GDS on the ticket
            // and a null booking, the value falls to Unknown and the next line throws.
            var gds = ticket.GetGds() ?? booking?.GdsType ?? GdsEnum.Unknown;

            if (gds == GdsEnum.Unknown)
                throw new Exception($"Unable to get GDS of \"{ticket.TicketNo}\" ticket.");

            return gds;
        }

        /// <summary>
        /// Turns one check result into a full TicketRefund. Every other refund path that has a
        /// CheckRefundResult ends here.
        /// </summary>
        private static async Task<TicketRefund> GetTicketRefund(
            CheckRefundResult checkRefundResult,
            GdsTicket ticket,
            GdsEnum gds,
            DataContext context,
            CancellationToken ct)
        {
            var taxes = TicketService.GetTicketTaxes_v2(ticket, context);
            var ticketRefund = new TicketRefund(ticket.TicketNo, checkRefundResult, taxes)
            {
                DepartureCode = ticket.GetDepartureCode(),
                ArrivalCode = ticket.GetArrivalCode(),
                DepartureDateTime = ticket.GetDepartureDateTimeUtc(context)
            };

            // The check's error is stored with a prefix, but the rest of the refund is still
            // filled in below.
            if (!string.IsNullOrWhiteSpace(checkRefundResult.Error))
                ticketRefund.Error = $"Unable to check ticket: {checkRefundResult.Error.EnsureEndsWith(".")}";

            // Missing details become empty arrays. Every component then falls through to building
            // its fare rule on demand.
            var fareRuleResults = checkRefundResult.Details?.TicketFareRule?.FareRuleResults ?? [];
            var fullFareRuleResults = checkRefundResult.Details?.TicketFareRule?.FullFareRuleResults ?? [];
            var fareComponents = ticket.FareComponents ?? [];
            var fareRuleModifiers = new GdsFareRuleModifiers(ticket);

            // The loop index is passed to TicketRefundFareRule as the component's position on the
            // ticket.
            for (var i = 0; i < fareComponents.Length; ++i)
            {
                var fareComponent = fareComponents[i];
                // The fare rule comes from the check result when its fare basis code matches this
                // component. Otherwise it is built through a separate GDS-backed call. The full
                // rule below does the same in its own call, so a component with no match costs two
                // builds.
                var fareRule = fareRuleResults.FirstOrDefault(n => n.FareBasisCode == fareComponent.FareBasisCode)
                    ?? await GetRawFareRuleAsync(fareComponent, gds, ticket.PCC, context, fareRuleModifiers, ct, fareComponents)
                        .ConfigureAwait(false);
                var fullFareRule = fullFareRuleResults.FirstOrDefault(n => n.FareBasisCode == fareComponent.FareBasisCode)
                    ?? await GetRawFareRuleAsync(fareComponent, gds, ticket.PCC, context, fareRuleModifiers, ct, fareComponents)
                        .ConfigureAwait(false);
                // Cat16 text is taken from the short fare rule, not the full one. The whole fare
                // component array is passed as context for the lookup.
                var ticketRefundFareRule = new TicketRefundFareRule(fareRule, fullFareRule, fareComponent, i, ticket.Coupons)
                {
                    Cat16Raw = await GetCat16RawAsync(fareRule, fareComponent, gds, ticket.PCC, context, fareRuleModifiers, ct, ticket.FareComponents)
                        .ConfigureAwait(false)
                };
                // Route segments between this component's start and end locations, drawn from the
                // ticket's flight segments.
                var segments = RouteDescriptor.GetRouteSegments(context, fareComponent.FromLocation, fareComponent.ToLocation, ticket.GetTinyFlightSegments(context).ToArray());

                foreach (var segment in segments)
                {
                    // Coupons are matched to segments by comparing string hashes. Segments without
                    // a matching coupon add nothing, so CouponNumbers can hold fewer entries than
                    // there are segments.
                    var coupon = ticket.Coupons.FirstOrDefault(n => n.GetStringHash() == FlightSegmentDescriptorHelper.GetStringHash(segment));

                    if (coupon is not null)
                        ticketRefundFareRule.CouponNumbers.Add(coupon.CouponNo);
                }

                ticketRefund.RefundFareRules.Add(ticketRefundFareRule);
            }

            return ticketRefund;
        }

        /// <summary>
        /// Never returns null. When the build fails, it returns a FareRule holding the statistic's
        /// error, or a message naming the fare basis code if no error was recorded.
        /// </summary>
        private static async Task<FareRule.FareRule> GetRawFareRuleAsync(
            GdsFareComponent fareComponent,
            GdsEnum gds,
            string pcc,
            DataContext context,
            GdsFareRuleModifiers modifiers,
            CancellationToken ct,
            GdsFareComponent[]? allComponents = null)
        {
            // Collects the build's error so it can be reported in the fallback rule.
            var statistic = new ProcessingStatistic();
            var fareRuleExt = await FareRule.FareRule
                .BuildAsync(context, gds, fareComponent, pcc, modifiers, ct, statistic, allComponents)
                .ConfigureAwait(false);
            var fareRule = fareRuleExt != null ? fareRuleExt : new FareRule.FareRule(statistic.Error ?? $"Unable to get FareRule for {fareComponent.FareBasisCode}.");
            return fareRule;
        }

        /// <summary>
        /// Fetches the Cat16 text for a component and returns it as preformatted HTML, colored by
        /// the rules list in GDS common settings.
        /// </summary>
        private static async Task<string> GetCat16RawAsync(
            FareRule.FareRule fareRule,
            GdsFareComponent fareComponent,
            GdsEnum gds,
            string pcc,
            DataContext context,
            GdsFareRuleModifiers modifiers,
            CancellationToken ct,
            GdsFareComponent[]? allComponents = null)
        {
            var cat16Raw = await fareRule.GetCat16TextAsync(context, gds, pcc, fareComponent, modifiers, ct, allComponents)
                .ConfigureAwait(false);

            // Null or empty text is returned unchanged, without HTML formatting.
            if (string.IsNullOrEmpty(cat16Raw))
                return cat16Raw;

            var colorizeRules = GDSCommonSettings.RulesColoredStringList;

            return cat16Raw.GetPreformattedHtml(ColoredTextType.Rule, colorizeRules);
        }
    }
}
