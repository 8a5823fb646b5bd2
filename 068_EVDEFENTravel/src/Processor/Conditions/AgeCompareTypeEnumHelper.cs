/*
 * Gives display text for AgeCompareTypeEnum values: More and Less map to lowercase words, and any
 * other value falls back to its enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
///     Static helpers for <see cref="AgeCompareTypeEnum" />
/// </summary>
public static class AgeCompareTypeEnumHelper
{
    /// <summary>
    ///     Converts to human string.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    public static string ToHumanString(this AgeCompareTypeEnum value)
    {
        switch (value)
        {
            case AgeCompareTypeEnum.More: return "more";
            case AgeCompareTypeEnum.Less: return "less";
        }
        return value.ToString();
    }
}
