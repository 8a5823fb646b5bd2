/*
 * Accepts a booking when its group-booking flag is set. The condition has no properties to
 * configure and no check step, so the result depends only on that flag.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;


/// <summary>
/// Condition checks if the reservation is a group booking.
/// </summary>
[ConditionGroup(Order = 10, Group = "PnrProperties")]
public class IsGroupBookingCondition : GdsBookingCondition
{
	public IsGroupBookingCondition() : base("PNR_Props", false)
	{
	}

	public override string DisplayName
		=> "Group PNR";

	public override string Description
		=> $"Allows to check if the reservation processed by scheme is a group reservation.";

	public override bool HasProperties => false;

	protected override Task<ConditionResultEx?> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession? session,
		DataContext context, List<ConditionRestriction>? restrictions, CancellationToken ct)
	{
		// GetValueOrDefault makes an unknown (null) group flag count as not a group booking.
		return Task.FromResult<ConditionResultEx?>(TrueFalse(book.IsGroupBooking.GetValueOrDefault()));
	}

}
