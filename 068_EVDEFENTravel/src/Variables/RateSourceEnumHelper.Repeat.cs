/*
 * Extension method that maps RateSourceEnum values to display names; any value without a case
 * falls back to the enum's own name.
 */
namespace EVDEFEN.Travel.Variables;

public static class RateSourceEnumHelper
{
    public static string ToHumanString(this RateSourceEnum value) =>
        value switch
        {
            RateSourceEnum.Gds => "GDS",
            RateSourceEnum.ECB => "ECB",
            RateSourceEnum.Riksbank => "Riksbank",
            RateSourceEnum.Auto => "Auto",
            _ => value.ToString()
        };
}
