/*
 * Builds the refund view of a booking. The grouped ticket refunds come from TicketRefundService,
 * and passenger and ticket widget data come from the booking service. Each non-empty refund group
 * becomes a FareBasisGroup holding its passengers, its fare rules with their matching flight
 * segments, its refund details and a route computed from its first ticket's coupons. These groups
 * are then bucketed into RouteGroups by departure code, arrival code and departure time. A summary
 * then totals the refunds across all buckets, picks a currency and flags whether any passenger
 * needs a manual choice.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Refunds.Data;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.SkyDesk.Services.Refunds;

/// <summary>
/// Service for retrieving and transforming refund information for booking tickets.
/// </summary>
public sealed class RefundInfoService : IRefundInfoService
{
    /// <summary>
    /// Supplies the passenger, ticket and segment widget data. The refund groups themselves come
    /// from the static TicketRefundService call, not from this service.
    /// </summary>
    private readonly IBookingService _bookingService;
    private readonly ILogger<RefundInfoService> _logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="RefundInfoService"/> class.
    /// </summary>
    /// <param name="bookingService">The booking service.</param>
    /// <param name="logger">The logger.</param>
    public RefundInfoService(IBookingService bookingService, ILogger<RefundInfoService> logger)
    {
        _bookingService = bookingService;
        _logger = logger;
    }

    /// <inheritdoc/>
    public async Task<RefundInfo> GetRefundInfoAsync(
        string bookingId,
        VerifiedTickets[] verifiedTickets,
        DataContext context,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(bookingId);
        ArgumentNullException.ThrowIfNull(verifiedTickets);
        ArgumentNullException.ThrowIfNull(context);

        _logger.LogDebug("Getting refund info for booking {BookingId}", bookingId);

        // The refund groups are fetched first, and then the three booking calls run one after
        // another, each awaited before the next starts.
        var ticketRefundGroups = await TicketRefundService.GetGroupedReservationTicketRefunds(
            bookingId,
            verifiedTickets,
            context,
            ct).ConfigureAwait(false);

        // These two lists are the lookup tables that CreatePassengerRefund and
        // CreateFareBasisGroup search by ticket number and passenger id.
        var passengers = await _bookingService.GetPassengerWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false);
        var tickets = await _bookingService.GetTicketWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false);
        var segments = await _bookingService.GetSegmentsAsync(bookingId, context, ct).ConfigureAwait(false);

        // Transform to RefundInfo DTO
        var result = await TransformToRefundInfoAsync(ticketRefundGroups, passengers, tickets, segments, context, ct);

        _logger.LogInformation(
            "Retrieved refund info for booking {BookingId}: {RouteGroupCount} route groups, total {TotalRefund} {Currency}",
            bookingId,
            result.RouteGroups.Count,
            result.Summary.TotalRefundAmount,
            result.Summary.Currency);

        return result;
    }

    /// <summary>
    /// Transforms ticket refund data to refund info structure.
    /// </summary>
    private static async Task<RefundInfo> TransformToRefundInfoAsync(
        TicketRefundGroup[] ticketRefundGroups,
        IReadOnlyList<PassengerWidgetDto> passengers,
        IReadOnlyList<TicketWidgetDto> tickets,
        SegmentWidgetDto[] segments,
        DataContext context,
        CancellationToken ct)
    {
        var fareBasisGroups = new List<FareBasisGroup>();

        foreach (var ticketRefundGroup in ticketRefundGroups)
        {
            // Empty groups are skipped here, so the Tickets[0] access below is valid and
            // CreateFareBasisGroup's own empty-group guard is not hit from this loop.
            if (ticketRefundGroup.Tickets.Count == 0)
            {
                continue;
            }

            var fareBasisGroup = CreateFareBasisGroup(ticketRefundGroup, passengers, tickets, segments);

            var firstGroupTicket = ticketRefundGroup.Tickets[0];
            // Only the first ticket's coupons feed the route calculation, so the route reflects
            // that ticket alone.
            var routeDescriptor = await RouteDescriptor.CalculateAsync(context, firstGroupTicket.Coupons, ct, true).ConfigureAwait(false);

            if (routeDescriptor is not null)
            {
                // The route is start, then the optional return-from point, then the end. For
                // example, "AAA", "BBB", "CCC" gives three entries, and an empty return-from gives
                // just "AAA", "CCC". If the descriptor is null, Route stays an empty array; it is
                // marked JsonIgnore, so Newtonsoft does not serialize it.
                var route = new List<string> { routeDescriptor.StartFromCode };

                if (!string.IsNullOrEmpty(routeDescriptor.ReturnFromCode))
                    route.Add(routeDescriptor.ReturnFromCode);

                route.Add(routeDescriptor.EndRoute);

                fareBasisGroup.Route = route.ToArray();
            }

            fareBasisGroups.Add(fareBasisGroup);
        }

        // Group by route (departureCode, arrivalCode, departureDateTime)
        var routeGroups = CreateRouteGroups(fareBasisGroups);

        // Calculate summary
        var summary = CalculateSummary(routeGroups);

        return new RefundInfo
        {
            RouteGroups = routeGroups.AsReadOnly(),
            Summary = summary
        };
    }

    /// <summary>
    /// Creates a fare basis group from ticket refund group.
    /// </summary>
    private static FareBasisGroup CreateFareBasisGroup(
        TicketRefundGroup ticketRefundGroup,
        IReadOnlyList<PassengerWidgetDto> passengers,
        IReadOnlyList<TicketWidgetDto> tickets,
        SegmentWidgetDto[] segments)
    {
        if (ticketRefundGroup.Tickets.Count == 0)
            throw new InvalidOperationException("Ticket refund group has no tickets.");

        // Create passenger refund list
        var passengerRefunds = ticketRefundGroup.Tickets.Select(n => CreatePassengerRefund(n.TicketNo, ticketRefundGroup.Refund, passengers, tickets)).ToList();

        // Get flight segments for the group
        var firstGroupTicket = ticketRefundGroup.Tickets[0];
        // If no widget matches, ticket is null, GetFlightSegments returns an empty list, and every
        // fare rule below gets no segments.
        var ticket = tickets.FirstOrDefault(t => t.TicketNumber == firstGroupTicket.TicketNo);

        var flightSegments = GetFlightSegments(ticket);

        // Get fare rules for the group
        var fareRules = new List<FareRulesInfo>();

        foreach (var refundFareRule in ticketRefundGroup.Refund.RefundFareRules)
        {
            // Each rule keeps only the segments whose coupon number it lists, in ascending order.
            // For example, coupons 1, 2, 3 with rule numbers {3, 1} give segments 1 then 3.
            var fareRulesSegments = flightSegments.Where(s => refundFareRule.CouponNumbers.Contains(s.CouponNumber)).OrderBy(n => n.CouponNumber).ToList();

            var fareRulesInfo = new FareRulesInfo
            {
                Segments = fareRulesSegments,
                RefundFareRule = refundFareRule
            };

            fareRules.Add(fareRulesInfo);
        }

        // Fare amounts come from the first ticket only, and the result is null when the refund
        // carries an error.
        var refundDetails = GetRefundDetails(ticketRefundGroup.Refund, firstGroupTicket);

        // The route key fields are copied from the refund, not from the ticket coupons;
        // CreateRouteGroups groups on exactly these three values.
        return new FareBasisGroup
        {
            DepartureCode = ticketRefundGroup.Refund.DepartureCode,
            ArrivalCode = ticketRefundGroup.Refund.ArrivalCode,
            DepartureDateTime = ticketRefundGroup.Refund.DepartureDateTime,
            Passengers = passengerRefunds.AsReadOnly(),
            FareRules = fareRules.AsReadOnly(),
            RefundPossibility = ticketRefundGroup.Refund.RefundPossibility.ToString(),
            RefundDetails = refundDetails,
        };
    }

    /// <summary>
    /// Creates route groups from fare basis groups.
    /// </summary>
    private static List<RouteGroup> CreateRouteGroups(IList<FareBasisGroup> fareBasisGroups)
    {
        // The anonymous-type key compares all three fields by value, so groups with a null
        // DepartureDateTime share a bucket. GroupBy keeps keys in order of first appearance and
        // keeps the input order within each bucket.
        var routeGroups = fareBasisGroups
            .GroupBy(fb => new { fb.DepartureCode, fb.ArrivalCode, fb.DepartureDateTime })
            .Select(g => new RouteGroup
            {
                DepartureCode = g.Key.DepartureCode,
                ArrivalCode = g.Key.ArrivalCode,
                DepartureDateTime = g.Key.DepartureDateTime,
                FareBasisGroups = g.ToList().AsReadOnly()
            })
            .ToList();

        return routeGroups;
    }

    /// <summary>
    /// Creates passenger refund from ticket and refund information.
    /// </summary>
    private static PassengerRefund CreatePassengerRefund(
        string ticketNo,
        TicketRefund ticketRefund,
        IReadOnlyList<PassengerWidgetDto> passengers,
        IReadOnlyList<TicketWidgetDto> tickets)
    {
        // The match is by exact ticket number string, and the first widget found wins.
        var ticket = tickets.FirstOrDefault(t => t.TicketNumber == ticketNo);

        if (ticket == null)
            throw new InvalidOperationException($"Ticket widget for ticket {ticketNo} not found.");

        // The passenger can be missing, in which case the fields below fall back to data on the
        // ticket widget.
        var passenger = passengers.FirstOrDefault(p => p.Id == ticket.PassengerId);

        // Check if manual choice is required
        var requiresManualChoice = ticketRefund.RefundType == "ManualChoice" ||
                                    ticketRefund.RefundFareRules.Any(r => r.Refunds.Any(rr => rr.PenaltyApplies?.Contains("manual", StringComparison.OrdinalIgnoreCase) ?? false));

        // The fallback names split PassengerName on single spaces: "X Y Z" gives first name "X"
        // and last name "Z" with "Y" dropped, and a single token fills both. Passenger type
        // defaults to "ADT" when neither source has one.
        return new PassengerRefund
        {
            PassengerId = ticket?.PassengerId ?? string.Empty,
            FirstName = passenger?.FirstName ?? ticket?.PassengerName?.Split(' ').FirstOrDefault() ?? string.Empty,
            LastName = passenger?.LastName ?? ticket?.PassengerName?.Split(' ').LastOrDefault() ?? string.Empty,
            Title = passenger?.Title ?? ticket?.PassengerTitle,
            PassengerType = passenger?.PaxType ?? ticket?.PassengerType ?? "ADT",
            TicketNumber = ticket?.TicketNumber ?? ticketNo,
            RequiresManualChoice = requiresManualChoice
        };
    }

    /// <summary>
    /// Gets flight segments for a refund group.
    /// </summary>
    private static List<FlightSegmentInfo> GetFlightSegments(TicketWidgetDto? ticket)
    {
        var segments = new List<FlightSegmentInfo>();

        // A null ticket or null coupon list yields an empty segment list rather than an error.
        if (ticket?.Coupons is not null)
        {
            foreach (var coupon in ticket.Coupons)
            {
                // The date uses "dd MMM" in the current culture and drops the year, so 5 March
                // gives "05 Mar" under English. A missing status defaults to "Open".
                segments.Add(new FlightSegmentInfo
                {
                    FlightNumber = coupon.FlightNumber ?? string.Empty,
                    BookingClass = coupon.Class ?? string.Empty,
                    DepartureDate = coupon.Date?.ToString("dd MMM") ?? string.Empty,
                    DepartureCode = coupon.Origin ?? string.Empty,
                    ArrivalCode = coupon.Destination ?? string.Empty,
                    Status = coupon.Status ?? "Open",
                    FareBasisCode = coupon.FareBasis ?? string.Empty,
                    CouponNumber = coupon.CouponNumber
                });
            }
        }

        return segments;
    }

    /// <summary>
    /// Gets refund details from ticket refund.
    /// </summary>
    internal static RefundDetails? GetRefundDetails(TicketRefund ticketRefund, GdsTicket ticket)
    {
        // Any error text ends the method with null, so CalculateSummary adds nothing for this
        // group.
        if (ticketRefund.Error.IsNotEmpty())
            return null;

        // The equivalent fare is preferred, with the base fare used when it is absent.
        var fare = ticket.EquivFare ?? ticket.BaseFare;
        // Only the first penalty amount is used, and it is null when the list is null or empty.
        var penalty = ticketRefund.PenaltyAmount?.FirstOrDefault();
        var refundableFare = ticketRefund.ReturnBaseFare;
        // The currency defaults to "USD" when the refund has none.
        var currency = ticketRefund.Currency ?? "USD";

        // A missing tax amount becomes 0, while a missing RefundAmount stays null.
        var taxRefunds = ticketRefund.Taxes.Select(t => new TaxRefundInfo
        {
            TaxCode = t.TaxCode ?? string.Empty,
            TaxName = GetTaxName(t),
            Amount = t.Amount?.Amount ?? 0,
            IsRefundable = t.IsRefundable,
            RefundAmount = t.RefundAmount?.Amount
        }).ToList();

        // RefundableTaxTotal sums only refundable taxes, counting a null refund as 0. For example,
        // refundable taxes of 10 and null plus a non-refundable 5 give 10.
        return new RefundDetails
        {
            RefundAllowance = FormatRefundAllowance(ticketRefund),
            Fare = fare.ToMoney(),
            Penalty = penalty.ToMoney(),
            RefundableFare = refundableFare.ToMoney(),
            Taxes = taxRefunds,
            RefundableTaxTotal = taxRefunds.Where(t => t.IsRefundable).Sum(t => t.RefundAmount ?? 0),
            TotalRefund = ticketRefund.ReturnTotal.ToMoney(),
            Currency = currency,
            Error = ticketRefund.Error,
            ErrorDescription = ticketRefund.ErrorDescription
        };
    }

    /// <summary>
    /// Gets tax name from detailed tax.
    /// </summary>
    private static string? GetTaxName(TicketRefundDetailedTax tax)
    {
        // Extract tax name from the detailed tax dictionary
        if (tax.Taxes is null || tax.Taxes.Count == 0)
            return null;

        // The dictionary contains the tax name/code as the key
        return tax.Taxes.Keys.FirstOrDefault();
    }

    /// <summary>
    /// Formats refund allowance message.
    /// </summary>
    private static string FormatRefundAllowance(TicketRefund ticketRefund)
    {
        // A non-empty policy text takes priority over every other rule and is returned trimmed.
        if (ticketRefund.RefundPolicy.IsNotEmpty())
        {
            return ticketRefund.RefundPolicy.Trim();
        }

        if (ticketRefund.RefundType == "NoRefund")
        {
            return "Non-refundable";
        }

        // Only the first penalty entry is shown, formatted with N2. For example, currency "EUR"
        // with amount 50 gives "Refund allowed with penalty EUR 50.00", with separators following
        // the current culture.
        var firstPenalty = ticketRefund.PenaltyAmount?.FirstOrDefault();
        if (firstPenalty is not null)
        {
            var firstCurrency = ticketRefund.PenaltyAmount?.First();
            return $"Refund allowed with penalty {firstCurrency?.Currency} {firstCurrency?.Amount:N2}";
        }

        // Reached when there is no policy text, no "NoRefund" type and no penalty.
        return "Refund allowed";
    }

    /// <summary>
    /// Calculates summary for all route groups.
    /// </summary>
    private static RefundSummary CalculateSummary(IList<RouteGroup> routeGroups)
    {
        var totalRefund = MoneyValue.Zero();
        var currency = string.Empty;
        var hasWarnings = false;

        foreach (var routeGroup in routeGroups)
        {
            foreach (var fareBasisGroup in routeGroup.FareBasisGroups)
            {
                // TotalRefund is per ticket, so it is multiplied by the group's passenger count;
                // 120 for 3 passengers adds 360. Groups whose refund details are null add nothing.
                if (fareBasisGroup?.RefundDetails?.TotalRefund != null)
                    totalRefund += new MoneyValue(fareBasisGroup?.RefundDetails?.TotalRefund.Amount, fareBasisGroup?.RefundDetails?.TotalRefund.Currency) * fareBasisGroup.Passengers.Count;

                // The first non-blank currency in route-group order is kept, and currencies from
                // later groups do not replace it.
                if (string.IsNullOrWhiteSpace(currency) && !string.IsNullOrWhiteSpace(fareBasisGroup?.RefundDetails?.Currency))
                    currency = fareBasisGroup?.RefundDetails?.Currency;

                // Once any passenger anywhere requires a manual choice, the flag stays true for
                // the rest of the loop.
                if (!hasWarnings)
                    hasWarnings = fareBasisGroup?.Passengers.Any(n => n.RequiresManualChoice) ?? false;
            }
        }

        return new RefundSummary
        {
             TotalRefundAmount = totalRefund.ToMoney(),
             Currency = currency ?? string.Empty,
             HasWarnings = hasWarnings
        };
    }
}
