/*
 * Pairs a ticket coupon with the booking flight segment it is to be revalidated against, plus the
 * outcome. BuildPairs makes one pair per matching ticket for each difference tied to exactly one
 * coupon and one segment. Ticket is left out of JSON, while the other members round-trip through
 * the JSON constructor.
 */
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions;

public class RevalidationPair
{
    [JsonConstructor]
    public RevalidationPair(GdsTicketCoupon coupon,
        GdsFlightSegment flightSegment,
        bool? reValidated = null,
        string error = null)
    {
        Coupon = coupon;
        FlightSegment = flightSegment;
        ReValidated = reValidated;
        Error = error;
    }

    [JsonIgnore] public GdsTicket Ticket { get; set; }

    public GdsTicketCoupon Coupon { get; set; }

    public GdsFlightSegment FlightSegment { get; set; }

    /// <summary>
    /// Null means not yet attempted; GdsReValidationAction uses this to decide which pairs still
    /// need a call.
    /// </summary>
    public bool? ReValidated { get; set; }

    public string Error { get; set; }

    public static IEnumerable<RevalidationPair> BuildPairs(
        HasMismatchedCouponsCondition.TicketResultV2 ticketResult,
        GdsTicket[] allTickets,
        GdsFlightSegment[] allSegments)
    {
        var res = new List<RevalidationPair>();

        // Every ticket the result applies to gets its own pair, so one difference can yield
        // several pairs.
        var tickets = allTickets.Where(x => ticketResult.ForTicket(x.DisplayTicketNo));

        foreach (var difference in ticketResult.Differences)
        {
            if (difference.CandidateSegments.Length != 1 || difference.Coupons?.Length != 1 ||
                difference.DifferenceType == ComparedCouponParametersEnum.Undefined)
                continue;

            var coupon1 = difference.Coupons.First();
            var candidateSegment1 = difference.CandidateSegments.First();

            var tkts = tickets;
            var tinySegment = candidateSegment1;
            res.AddRange(tkts.Select(t => new RevalidationPair(
                t.Coupons.First(c => c.CouponNo == coupon1.CouponNo),
                allSegments.First(s => tinySegment.StrongSame(s))) { Ticket = t }));
        }

        return res;
    }
}
