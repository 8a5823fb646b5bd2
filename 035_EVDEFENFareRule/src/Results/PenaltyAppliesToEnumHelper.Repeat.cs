/*
 * Maps penalty scope values to phrases that read after a penalty description, e.g. PerCoupon
 * becomes "for the coupon".
 */
using EVDEFEN.FareRule.Parser;

namespace EVDEFEN.FareRule.Results
{
    public static class PenaltyAppliesToEnumHelper
    {
        public static string ToHumanString(this PenaltyAppliesToEnum v)
        {
            switch (v)
            {
                case PenaltyAppliesToEnum.PerTicket: return "for the ticket";
                case PenaltyAppliesToEnum.PerCoupon: return "for the coupon";
                case PenaltyAppliesToEnum.PerFareComponent: return "for the fare component";
                case PenaltyAppliesToEnum.PerDirection: return "for the direction";
                case PenaltyAppliesToEnum.PerPricingUnit: return "for the pricing unit";
                // Values without a case fall back to the enum name, so unlisted members still
                // print instead of throwing.
                default: return v.ToString();
            }
        }
    }
}
