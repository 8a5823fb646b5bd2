/*
 * Base for restrictions that can narrow an array of GdsFixedPQ price quotes.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;
public abstract class GdsConditionRestriction : ConditionRestriction
{
	public abstract GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs);
}
