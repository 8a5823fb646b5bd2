/*
 * Extension giving readable text for a calculation type. BorPenalty gets a sentence describing the
 * calculation, and every other value falls back to its enum name.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public static class PenaltyCalculationTypeEnumHelper
{
    public static string ToHumanString(this PenaltyCalculationTypeEnum value)
    {
        switch (value)
        {
            case PenaltyCalculationTypeEnum.BorPenalty:
                return "the amount paid minus the normal one-way fare";
        }

        return value.ToString();
    }
}
