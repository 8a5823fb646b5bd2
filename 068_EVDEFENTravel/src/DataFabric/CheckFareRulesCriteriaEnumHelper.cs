/*
 * Extension giving phrases for fare-rule check criteria: two members map to fixed wording, and any
 * other value falls back to its enum name.
 */
namespace EVDEFEN.Travel.DataFabric
{
    public static class CheckFareRulesCriteriaEnumHelper
    {
        public static string ToHumanString(this CheckFareRulesCriteriaEnum value)
        {
            switch (value)
            {
                case CheckFareRulesCriteriaEnum.SameOrBetter:
                    return "is the same";

                case CheckFareRulesCriteriaEnum.ShouldBePossible:
                    return "is permitted with other conditions";
            }
            return value.ToString();
        }
    }
}
