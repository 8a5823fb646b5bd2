/*
 * Restricts a condition to one GDS ticketing office, shown by its office id when turned into text.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;

public class GdsTicketingOfficeRestriction : ConditionRestriction
{
	public GdsTicketingOfficeRestriction(GdsOfficeInfo office) => Office = office;

	public GdsOfficeInfo Office { get; }

	public override string ToString()
	{
		return Office.OfficeId;
	}
}
