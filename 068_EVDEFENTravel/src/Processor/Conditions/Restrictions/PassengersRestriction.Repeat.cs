/*
 * Filters price quotes down to those that cover at least one passenger of the given pricing
 * passenger types.
 */
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.Restrictions
{
	internal class PassengersRestriction : GdsConditionRestriction
	{
		public PassengersRestriction(GdsPricingPaxType[] paxes)
		{
			Paxes = paxes;
		}

		public GdsPricingPaxType[] Paxes { get; set; }

		public override string ToString()
		{
			return Paxes.ToString();
		}

		public override GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs)
		{
			// The passenger indexes of all given types are flattened and checked against each
			// quote's own passenger indexes.
			return pqs.Where(pq => pq.PaxIndexes.Any(pax => Paxes.SelectMany(p => p.PaxIndexes).Contains(pax))).ToArray();
		}
	}
}
