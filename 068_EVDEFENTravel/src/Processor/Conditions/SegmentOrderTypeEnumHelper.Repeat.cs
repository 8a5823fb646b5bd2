namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The helpers for enumeration <see cref="SegmentOrderTypeEnum"/>.
    /// </summary>
    public static class SegmentOrderTypeEnumHelper
    {
        /// <summary>
        /// Returns a human readable string for the specified <see cref="SegmentOrderTypeEnum"/> value.
        /// </summary>
        /// <param name="value">The value of the enumeration.</param>
        /// <returns>A human readable string.</returns>
        public static string ToHumanString(this SegmentOrderTypeEnum value)
        {
            switch (value)
            {
                case SegmentOrderTypeEnum.Any: return "any";
                case SegmentOrderTypeEnum.FirstInOutBound: return "first out- or inbound";
            }
            // Unlisted values return the enum member name, so a new member still yields a label
            // without a case here.
            return value.ToString();
        }
    }
}
