namespace EVDEFEN.Travel.DataFabric;

public static class JourneyCodeEnumHelper
{
    /// <summary>
    /// The readable name of a journey code; an empty string for no code.
    /// </summary>
    public static string ToHumanString(this JourneyCodeEnum? value) => value switch
    {
        null => "",
        JourneyCodeEnum.Business => "Business",
        JourneyCodeEnum.Pleasure => "Pleasure",
        JourneyCodeEnum.Charter => "Charter",
        _ => value.Value.ToString()
    };
}
