namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The helper extensions to work with <see cref="SegmentTypesCheckType"/> enumeration.
    /// </summary>
    public static class SegmentTypesCheckTypeHelper
    {
        /// <summary>
        /// Gets a human readable string with the explanation for the current <paramref name="checkType"/> value.
        /// </summary>
        /// <param name="checkType">The given check type.</param>
        /// <returns></returns>
        public static string ToHumanString(this SegmentTypesCheckType checkType)
        {
            switch (checkType)
            {
                case SegmentTypesCheckType.AtLeastOneOf: return "at least one of the following types of segments";
                case SegmentTypesCheckType.OnlySelected: return "only the following types of segments";
                case SegmentTypesCheckType.AnyType: return "any type of segment";
            }
            return checkType.ToString();
        }
    }
}
