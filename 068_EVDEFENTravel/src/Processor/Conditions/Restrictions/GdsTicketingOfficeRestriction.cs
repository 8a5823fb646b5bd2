/*
 * Carries a GDS office as a restriction, and its text form is the office's OfficeId.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;
public class GdsTicketingOfficeRestriction : ConditionRestriction
{
	public GdsOfficeInfo Office { get; }

	public GdsTicketingOfficeRestriction(GdsOfficeInfo office)
	{
		Office = office;
	}

	public override string ToString()
	{
		return Office.OfficeId;
	}
}
