/*
 * Fare type filter for commissions: any, public or private.
 */
namespace EVDEFEN.Travel.Processor.Conditions.Commissions;

public enum CommissionFareTypeEnum
{
	Any,

	Public,

	Private,
}
