/*
 * Extension that gives a sentence for how to pick among several penalties. Any, Lowest, Highest,
 * NoShowSum and Sum each map to a fixed sentence, NoShowSum meaning the penalty is added to the
 * no-show penalty. Any other value falls back to its enum name.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public static class PenaltySelectionLogicEnumHelper
{
    public static string ToHumanString(this PenaltySelectionLogicEnum v)
    {
        switch (v)
        {
            case PenaltySelectionLogicEnum.Any:
                return "Any penalty can be chosen";
            case PenaltySelectionLogicEnum.Lowest:
                return "The lowest penalty should be chosen";
            case PenaltySelectionLogicEnum.Highest:
                return "The highest penalty should be chosen";
            case PenaltySelectionLogicEnum.NoShowSum:
                return "The penalty should be added to the no-show penalty";
            case PenaltySelectionLogicEnum.Sum:
                return "All penalties are cumulative";
        }

        return v.ToString();
    }
}
