namespace EVDEFEN.Travel.Variables
{
    /// <summary>
    /// Provides extension methods for the <see cref="SegmentOutFormatEnum" /> enumeration.
    /// </summary>
    public static class SegmentOutFormatEnumHelper
    {
        /// <summary>
        /// Converts SegmentOutFormatEnum value to its string representation.
        /// </summary>
        /// <param name="value">The SegmentOutFormatEnum value.</param>
        /// <returns>The corresponding string representation.</returns>
        public static string ToHumanString(this SegmentOutFormatEnum value)
        {
            return value switch
            {
                SegmentOutFormatEnum.Simple => "Simple",
                SegmentOutFormatEnum.Gds => "GDS",
                SegmentOutFormatEnum.Custom => "Custom",
                _ => value.ToString()
            };
        }

        /// <summary>
        /// Gets the example string for the specified GDS change segment number output format.
        /// </summary>
        /// <param name="value">Output format.</param>
        /// <returns>The example string for the specified GDS change segment number output format.</returns>
        public static string ToHint(this SegmentOutFormatEnum value)
        {
            // Hints are sample outputs for each format. Custom has no fixed shape, so it and
            // unlisted values give an empty hint.
            return value switch
            {
                SegmentOutFormatEnum.Simple => "AA1234 10DEC",
                SegmentOutFormatEnum.Gds => "AA 1234 X 10DEC LHRCDG HK4 1055 1840 ABCDEF",
                SegmentOutFormatEnum.Custom => "",
                _ => string.Empty
            };
        }
    }
}
