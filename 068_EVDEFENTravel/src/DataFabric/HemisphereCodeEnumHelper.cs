namespace EVDEFEN.Travel.DataFabric;

public static class HemisphereCodeEnumHelper
{
    /// <summary>
    /// The readable name of a hemisphere code, as the fare rules name it; an empty string for no
    /// code.
    /// </summary>
    public static string ToHumanString(this HemisphereCodeEnum? value) => value switch
    {
        null => "",
        HemisphereCodeEnum.US => "USA (United States of America)",
        HemisphereCodeEnum.CentralAmerica => "CA (Central America)",
        HemisphereCodeEnum.Caribbean => "CAR (Caribbean)",
        HemisphereCodeEnum.SouthAmerica => "SA (South America)",
        HemisphereCodeEnum.Europe => "Europe",
        HemisphereCodeEnum.Africa => "Africa",
        HemisphereCodeEnum.MiddleEast => "M.E. (Middle East)",
        HemisphereCodeEnum.Asia => "Asia",
        HemisphereCodeEnum.Pacific => "Pacific",
        HemisphereCodeEnum.Canada => "CAN (Canada)",
        _ => value.Value.ToString()
    };
}
