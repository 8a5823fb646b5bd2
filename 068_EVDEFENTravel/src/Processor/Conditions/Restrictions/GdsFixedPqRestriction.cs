/*
 * Limits price quotes to a fixed set held in Pqs.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;
internal class GdsFixedPqRestriction : GdsConditionRestriction
{
	public GdsFixedPQ[] Pqs { get; }

	public GdsFixedPqRestriction(GdsFixedPQ pq)
	{
		Pqs = new GdsFixedPQ[1] { pq };
	}

	public GdsFixedPqRestriction(GdsFixedPQ[] pqs)
	{
		Pqs = pqs;
	}

	public override string ToString()
	{
		// Each stored quote goes on its own line; string.Join renders null entries as empty lines.
		return string.Join("\n", Pqs.Select((GdsFixedPQ pq) => pq?.ToString()));
	}

	public override GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs)
	{
		// Matching is by persistent Id, not by reference, so a different instance with the same Id
		// is kept.
		return pqs.Where((GdsFixedPQ pq) => Pqs.Any((GdsFixedPQ y) => ((PersistentObject)y).Id == ((PersistentObject)pq).Id)).ToArray();
	}
}
