/*
 * Limits price quotes to those covering at least one passenger index from the configured pax
 * types.
 */
using System.Linq;
using EVDEFEN.Travel.DataFabric;
namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;
internal class PassengersRestriction : GdsConditionRestriction
{
	public GdsPricingPaxType[] Paxes { get; set; }

	public PassengersRestriction(GdsPricingPaxType[] paxes)
	{
		Paxes = paxes;
	}

	public override string ToString()
	{
		return Paxes.ToString();
	}

	public override GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs)
	{
		// All PaxIndexes of every configured type are pooled, so a quote is kept when any one of
		// its indexes appears in that pool.
		return pqs.Where((GdsFixedPQ pq) => pq.PaxIndexes.Any((string pax) => Paxes.SelectMany((GdsPricingPaxType p) => p.PaxIndexes).Contains(pax))).ToArray();
	}
}
