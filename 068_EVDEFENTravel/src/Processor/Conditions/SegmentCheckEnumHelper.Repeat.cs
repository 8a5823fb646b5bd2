namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The helpers for enumeration <see cref="SegmentCheckEnum"/>.
    /// </summary>
    public static class SegmentCheckEnumHelper
    {
        /// <summary>
        /// Returns a human readable string for the specified <see cref="SegmentCheckEnum"/> value.
        /// </summary>
        /// <param name="value">The value of the enumeration.</param>
        /// <param name="name">The name for the element that checks by the condition.</param>
        /// <returns>A human readable string.</returns>
        public static string ToHumanString(this SegmentCheckEnum value, string name = "segment")
        {
            switch (value)
            {
                case SegmentCheckEnum.First: return "For the first " + name;
                case SegmentCheckEnum.Last: return "For the last " + name;
                // The plural is built by appending "s", so name must be a noun that takes a
                // regular plural, for example "segment" becomes "segments".
                case SegmentCheckEnum.Middle: return "For one of the middle " + name + "s";
                case SegmentCheckEnum.Any: return "For any of the " + name + "s";
                case SegmentCheckEnum.All: return "For all " + name + "s";
            }
            // Any value not listed falls back to the raw enum name, which is not pluralised or
            // combined with name.
            return value.ToString();
        }
    }
}
