using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

public static class VoidPeriodEnumHelper
{
    /// <summary>
    /// Readable void period: "same day" or "within one business day".
    /// </summary>
    public static string ToHumanString(this VoidPeriodEnum value) => EnumHelper.ToFriendlyName(value, false);
}
