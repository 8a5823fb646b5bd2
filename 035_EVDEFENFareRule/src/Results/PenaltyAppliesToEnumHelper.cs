/*
 * Extension that turns a PenaltyAppliesToEnum into the phrase used in result text, e.g. PerCoupon
 * becomes "for the coupon". Any value not listed in the switch falls back to the enum's name
 * through ToString.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public static class PenaltyAppliesToEnumHelper
{
    public static string ToHumanString(this PenaltyAppliesToEnum v)
    {
        switch (v)
        {
            case PenaltyAppliesToEnum.PerTicket:
                return "for the ticket";
            case PenaltyAppliesToEnum.PerCoupon:
                return "for the coupon";
            case PenaltyAppliesToEnum.PerFareComponent:
                return "for the fare component";
            case PenaltyAppliesToEnum.PerDirection:
                return "for the direction";
            case PenaltyAppliesToEnum.PerPricingUnit:
                return "for the pricing unit";
        }

        return v.ToString();
    }
}
