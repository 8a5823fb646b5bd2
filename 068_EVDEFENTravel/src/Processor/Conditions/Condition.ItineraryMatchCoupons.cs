/*
 * Passes only when the booking has at least one actual ticket and every coupon of each such ticket
 * matches a real flight segment by departure place, arrival place, flight number and departure
 * time rounded to minutes. Matching runs only from coupons to segments, so segments without a
 * coupon do not make it fail.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Schedule changes", Order = 7)]
public class ItineraryMatchCouponsCondition : GdsBookingCondition
{
	#region Constructors

	public ItineraryMatchCouponsCondition() :
		base("Schedule changes", false)
	{ }

	#endregion

	#region Messages

	public override string DisplayName => "Itinerary matches ticket coupons";

	public override bool HasProperties => false;

	#endregion

	#region Evaluate

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
		GdsSession? _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct
	)
	{
		var tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
			.Where(tkt => tkt.IsActual)
			.ToArray();

		// All would return true on an empty array, so having no actual tickets is turned into
		// false explicitly.
		return tickets.Length != 0 && tickets.All(tkt => ItineraryMatchCoupons(context, book, tkt)) ? True : False;
	}

	private static bool ItineraryMatchCoupons(
		DataContext context,
		GdsBooking book,
		GdsTicketTiny tkt)
	{
		// A ticket that cannot be loaded counts as a mismatch, which makes the whole condition
		// false.
		var ticket = tkt.GetTicket(context, false);
		if (ticket == null)
		{
			return false;
		}

		foreach (var cpn in ticket.Coupons)
		{
			// Flight segments are fetched again for each coupon. Places match through code
			// association rather than plain string equality.
			if (book.GetRealFlightSegments(context, false).Any(seg =>
				seg.GetDeparturePlace(context).IsAssociatedWithCode(context, cpn.DepartureCode)
				&& seg.GetArrivalPlace(context).IsAssociatedWithCode(context, cpn.ArrivalCode)
				&& DataFabric.Comparer.FlightNumberComparer.Default.Equals(seg.FlightNumber, cpn.FlightNo)
				&& seg.DepartureDateTime.RoundToMinutes() == cpn.DepartureDateTime?.RoundToMinutes()))
			{
				continue;
			}
			else
			{
				return false;
			}
		}

		return true;
	}
	#endregion
}
