/*
 * Keeps only the price quotes whose Id matches one of a held set of quotes.
 */
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.Restrictions
{
	internal class GdsFixedPqRestriction : GdsConditionRestriction
	{
		public GdsFixedPqRestriction(GdsFixedPQ pq) => Pqs = new[] { pq };
		public GdsFixedPqRestriction(GdsFixedPQ[] pqs) => Pqs = pqs;

		public GdsFixedPQ[] Pqs { get; }

		public override string ToString()
		{
			return string.Join("\n", Pqs);
		}

		public override GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs)
		{
			// A null Pqs array lets every quote through; otherwise matching is by Id only.
			return pqs.Where(pq => Pqs == null || Pqs.Any(y => y.Id == pq.Id)).ToArray();
		}
	}
}
