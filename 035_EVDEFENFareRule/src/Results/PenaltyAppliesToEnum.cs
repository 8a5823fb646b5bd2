/*
 * Names five penalty scopes, from PerTicket (zero) to PerPricingUnit.
 */
namespace EVDEFEN.FareRule.Results;

public enum PenaltyAppliesToEnum
{
    PerTicket,
    PerCoupon,
    PerFareComponent,
    PerDirection,
    PerPricingUnit
}
