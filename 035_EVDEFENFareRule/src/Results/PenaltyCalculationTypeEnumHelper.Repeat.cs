/*
 * Turns a penalty calculation method into readable text. Only FareAmountApplicable has its own
 * phrase; every other value prints its enum name.
 */
namespace EVDEFEN.FareRule.Results
{
    public static class PenaltyCalculationTypeEnumHelper
    {
        public static string ToHumanString(this PenaltyCalculationTypeEnum value)
        {
            switch (value)
            {
                case PenaltyCalculationTypeEnum.FareAmountApplicable:
                    return "the amount paid minus the normal one-way fare";

                default:
                    return value.ToString();
            }
        }
    }
}
