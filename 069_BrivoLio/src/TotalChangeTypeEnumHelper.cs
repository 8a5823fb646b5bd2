/*
 * Extension giving ThresholdCheckTypeEnum values localized display text; any value other than
 * Change, Increase or Decrease falls back to its unlocalized enum name.
 */
using BelbeRix;

namespace BrivoLio;

public static class TotalChangeTypeEnumHelper
{
    public static string ToHumanString(this ThresholdCheckTypeEnum value)
    {
        switch (value)
        {
            case ThresholdCheckTypeEnum.Change: return "Change".Localize();
            case ThresholdCheckTypeEnum.Increase: return "Increase".Localize();
            case ThresholdCheckTypeEnum.Decrease: return "Decrease".Localize();
        }
        return value.ToString();
    }
}
