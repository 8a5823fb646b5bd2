/*
 * Returns text for CarSegmentsCheckEnum values, passed through ResourceExtender.Localize.
 * CarVoucherCondition's DisplayName lowercases this text. Any other value falls back to its enum
 * name.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class SegmentsCheckEnumHelper
    {
        public static string ToHumanString(this CarSegmentsCheckEnum value)
        {
            switch (value)
            {
                case CarSegmentsCheckEnum.AllSegments:
                    return ResourceExtender.Localize("All car segments");
                case CarSegmentsCheckEnum.AtLeastOneSegment:
                    return ResourceExtender.Localize("At least one car segment");
            }
            return value.ToString();
        }
    }
}
