/*
 * Returns lowercase English phrases for CompareWithEnum values, suited to use mid-sentence. Any
 * other value falls back to its enum name.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class CompareWithEnumHelper
    {
        public static string ToHumanString(this CompareWithEnum value)
        {
            switch (value)
            {
                case CompareWithEnum.Departure:
                    return "departure";
                case CompareWithEnum.TravelCompletion:
                    return "travel completion";
            }
            return value.ToString();
        }
    }
}
