/*
 * Maps the all/one passenger quantifier to wording for readable condition text, and falls back to
 * the enum name for any other value.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class PassengerAllOneEnumHelper
    {
        public static string ToHumanString(this PassengerAllOneEnum value)
        {
            return value switch
            {
                PassengerAllOneEnum.All => "all",
                PassengerAllOneEnum.One => "at least one",
                _ => value.ToString()
            };
        }
    }
}
