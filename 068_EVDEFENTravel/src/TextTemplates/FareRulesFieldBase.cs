/*
 * Renders the fare-rule penalties of a booking's pricings as HTML. Subclasses supply the pricings,
 * and the output has one table for each group of passenger/segment pairs that share the same
 * before- and after-departure penalties. The pricings are split into passenger/segment pairs
 * matched on pricing Id. Each pair collects the penalties of every pricing that covers both its
 * passenger and its segment number, and pairs are then grouped by a key built from those
 * penalties. Each table lists the group's passengers, a numbered component row of routes, and one
 * row per penalty, with DisplayPenalty producing the text.
 */
using System.Net;
using System.Text;
using MoreLinq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public abstract class FareRulesFieldBase : SpotVariable
{
	/// <summary>
	/// A null or empty list makes OnGetValueAsync return null instead of an empty string.
	/// </summary>
	protected abstract Task<List<GdsPricing>> OnGetPricingAsync(DataContext context, GdsBooking booking, GdsBookingOptimizationData optimizationData, CancellationToken ct);
	
	protected FareRulesFieldBase(string name, string title, string order)
		: base("PNR", name, title, true, order)
	{
	}
	
	static readonly string _htmlStart =
		$"<table>";
	
	static readonly string _htmlEnd =
		$"</table><br/ >";
	
    public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		var optimizationData = Variable.FindObject(typeof(GdsBookingOptimizationData), data) as GdsBookingOptimizationData;
		
		var booking = Variable.FindObject<GdsBooking>(data);
		
		// Both objects must be found in data; without either one nothing is rendered.
		if (booking == null || optimizationData == null)
			return null;
		
		var passengers = await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
		
		var ret = new StringBuilder();

		var pricings = await OnGetPricingAsync(context, booking, optimizationData, ct).ConfigureAwait(false);
		
		if (pricings == null || !pricings.Any())
			return null;

		// Example: one pricing with passenger indexes 1 and 2 and segments 1 and 2 gives four
		// pairs. Penalties for each pair come from all pricings covering that passenger and
		// segment number, not only from the pricing they were paired from. Pairs with no penalties
		// are dropped.
		var groupedData = pricings
			.SelectMany(x => x.Paxes.SelectMany(pax => pax.PaxIndexes.Select(paxIndex => new { Pricing = x, PaxIndex = paxIndex })))
			.Join(
				pricings.SelectMany(x => x.FlightSegmentDescriptors.Select(fd => new { Pricing = x, Segment = fd })),
				paxItem => paxItem.Pricing.Id,
				segItem => segItem.Pricing.Id,
				(paxItem, segItem) => new { Pax = paxItem, Seg = segItem })
			.Select(paxSeg => new
			{
				paxSeg.Pax,
				paxSeg.Seg,
				Penalties = pricings
					.Where(pr => pr.Paxes.SelectMany(p => p.PaxIndexes).Any(pax => pax == paxSeg.Pax.PaxIndex)
						&& pr.FlightSegmentDescriptors.Any(seg => seg.SegmentNumber == paxSeg.Seg.Segment.SegmentNumber))
					.SelectMany(pricing => pricing.GetActuals(context, booking, false) ?? Array.Empty<GdsPQ>())
					.SelectMany(pq => pq.Penalties ?? Array.Empty<GdsPenalty>())
			})
			.Where(x => x.Penalties.Any())
			.GroupBy(x => string.Join("", x.Penalties
				.Where(pen => pen.PenaltyCondition == PenaltyConditionEnum.AfterDeparture || pen.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture)
				.Select(pen => $"{pen.PenaltyType}{pen.PenaltyCondition}{pen.PenaltyCategory}{pen.Value}")));

		int i = 1;
		
		foreach (var paxSegPenalty in groupedData)
		{
			// An empty key means the group has penalties but none before or after departure, so it
			// has nothing to print and does not consume a component number.
			if (!paxSegPenalty.Key.Any())
				continue;
			
			// Each passenger index is listed once, as encoded name and type joined by '*', or as
			// "***" when the booking has no passenger with that index.
			ret.Append(string.Join(", ", paxSegPenalty.Select(x => x.Pax.PaxIndex).Distinct()
				.Select(x =>
				{
					var pax = passengers.FirstOrDefault(y => y.PaxIndex == x);
					return pax == null ? "***" : WebUtility.HtmlEncode($"{pax.PrintName}*{pax.PaxType}");
				})));
			
			ret.Append("<br /><br />");
			
			ret.Append(_htmlStart);
			
			ret.Append("<tr>");
			ret.Append("<td colspan='2'>");
			ret.Append($"Component #{i}: ");
			// Distinct is applied to the encoded route strings, so a segment shared by several
			// passengers appears once; an enforced fare basis is appended in parentheses when it
			// is set.
			ret.Append(string.Join(", ", paxSegPenalty.Select(x => WebUtility.HtmlEncode($"{x.Seg.Segment.DepartureCode}-{x.Seg.Segment.ArrivalCode}{(string.IsNullOrWhiteSpace(x.Seg.Segment.EnforcedFarebasis) ? "" : $"({x.Seg.Segment.EnforcedFarebasis})")}")).Distinct()));
			ret.Append("</td>");
			ret.Append("</tr>");
			
			// All items in a group have the same key, so the first item's penalties stand for the
			// whole group.
			var penalties = paxSegPenalty.FirstOrDefault();
			if (penalties == null)
				continue;
			
			foreach (var penalty in penalties.Penalties)
			{
				// This is the same filter used to build the group key, so the rows match the key.
				if (penalty.PenaltyCondition != PenaltyConditionEnum.AfterDeparture && penalty.PenaltyCondition != PenaltyConditionEnum.BeforeDeparture)
					continue;

				ret.Append("<tr>");
				ret.Append("<td>");
				// Any category other than Refund is labelled as a change.
				ret.Append(penalty.PenaltyCategory == PenaltyCategoryEnum.Refund ? "Cancellation " : "Change ");
				ret.Append(penalty.PenaltyCondition == PenaltyConditionEnum.AfterDeparture ? "after departure:" : "before departure:");
				ret.Append("</td>");
				ret.Append("<td>");
				ret.Append(DisplayPenalty(penalty));
				ret.Append("</td>");
				ret.Append("</tr>");
			}
			
			ret.Append(_htmlEnd);
			i++;
		}
		
		return ret.ToString();
	}

	/// <summary>
	/// Maps the penalty type to text; only PossibleWithPenalty shows the amount, formatted with
	/// ToMoneyString.
	/// </summary>
	private string DisplayPenalty(GdsPenalty penalty)
	{
		switch (penalty.PenaltyType)
		{
			case PenaltyTypeEnum.PossibleWithoutPenalty:
				return "permitted free of charge";
			case PenaltyTypeEnum.PossibleWithPenalty:
				return "permitted at " + penalty.Value.ToMoneyString();
			case PenaltyTypeEnum.Impossible:
				return "not permitted";
			default:
				return "unknown";
		}
	}
}
