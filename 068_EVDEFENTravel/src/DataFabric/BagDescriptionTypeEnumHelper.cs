using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public static class BagDescriptionTypeEnumHelper
    {
        /// <summary>
        /// Readable kind of baggage, e.g. "Sporting equipment"; Unknown gives an empty string, so a
        /// baggage rate then shows only its weight or pieces.
        /// </summary>
        public static string ToHumanString(this BagDescriptionTypeEnum value) =>
            value == BagDescriptionTypeEnum.Unknown ? string.Empty : EnumHelper.ToFriendlyName(value, true);
    }
}
