/*
 * Pairs one ticket coupon with the booking segment it should be revalidated against, and holds the
 * outcome. BuildPairs turns one ticket's differences into pairs; the revalidation action then sets
 * ReValidated and Error.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Actions;

public class RevalidationPair
{
	[JsonConstructor]
	public RevalidationPair(GdsTicketCoupon coupon, GdsFlightSegment flightSegment,
		bool? reValidated = null, string error = null)
	{
		Coupon = coupon;
		FlightSegment = flightSegment;
		ReValidated = reValidated;
		Error = error;
	}

	/// <summary>
	/// Ticket is not serialized, so it is null after deserialization; only the constructor
	/// arguments round-trip.
	/// </summary>
	[JsonIgnore]
	public GdsTicket Ticket { get; set; }

	public GdsTicketCoupon Coupon { get; set; }

	public GdsFlightSegment FlightSegment { get; set; }

	/// <summary>
	/// Null means undecided; true or false is the final result of the attempt.
	/// </summary>
	public bool? ReValidated { get; set; }

	public string Error { get; set; }

	public static IEnumerable<RevalidationPair> BuildPairs(HasMismatchedCouponsCondition.TicketResultV2 ticketResult,
		GdsTicket[] allTickets, GdsFlightSegment[] allSegments)
	{
		var pairs = new List<RevalidationPair>();

		foreach (HasMismatchedCouponsCondition.DifferenceV2 difference in ticketResult.Differences)
		{
			// Only differences with exactly one candidate segment, exactly one coupon and a known
			// type can form a pair.
			if (difference.CandidateSegments.Length != 1 || difference.Coupons?.Length != 1 ||
				difference.DifferenceType == ComparedCouponParametersEnum.Undefined)
			{
				continue;
			}

			IEnumerable<GdsTicket> tickets = allTickets.Where(x => ticketResult.ForTicket(x.DisplayTicketNo));
			IFlightSegment tinySegment = difference.CandidateSegments.First();
			// The coupon is matched by the difference's coupon number and the segment by
			// StrongSame; First throws if either has no match.
			pairs.AddRange(tickets.Select(t => new RevalidationPair(
				t.Coupons.First(c => c.CouponNo == difference.Coupons.First().CouponNo),
				allSegments.First(s => IFlightSegmentExtender.StrongSame(tinySegment, s)))
			{
				Ticket = t
			}));
		}

		return pairs;
	}
}
