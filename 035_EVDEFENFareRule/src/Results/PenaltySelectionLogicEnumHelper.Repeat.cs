/*
 * Describes, as a full sentence for each listed value, how a penalty is chosen when several apply.
 */
using EVDEFEN.FareRule.Parser;

namespace EVDEFEN.FareRule.Results
{
    public static class PenaltySelectionLogicEnumHelper
    {
        public static string ToHumanString(this PenaltySelectionLogicEnum v)
        {
            switch (v)
            {
                case PenaltySelectionLogicEnum.Any: return "Any penalty can be chosen";
                case PenaltySelectionLogicEnum.Lowest: return "The lowest penalty should be chosen";
                case PenaltySelectionLogicEnum.Highest: return "The highest penalty should be chosen";
                case PenaltySelectionLogicEnum.NoShowSum: return "The penalty should be added to the no-show penalty";
                case PenaltySelectionLogicEnum.Sum: return "All penalties are cumulative";
                // Values without a case, including any added to the enum later, fall back to the
                // enum name.
                default: return v.ToString();
            }
        }
    }
}
