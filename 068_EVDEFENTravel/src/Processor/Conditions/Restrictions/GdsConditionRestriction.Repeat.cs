/*
 * Base for restrictions that filter an array of GDS fixed price quotes.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.Restrictions
{
	public abstract class GdsConditionRestriction : ConditionRestriction
	{
		public abstract GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs);
	}
}
