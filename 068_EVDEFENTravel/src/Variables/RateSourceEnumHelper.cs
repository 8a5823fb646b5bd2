namespace EVDEFEN.Travel.Variables
{
    /// <summary>
    /// Provides extension methods for the <see cref="RateSourceEnum" /> enumeration.
    /// </summary>
    public static class RateSourceEnumHelper
    {
        /// <summary>
        /// Converts RateSourceEnum value to its string representation.
        /// </summary>
        /// <param name="value">The RateSourceEnum value.</param>
        /// <returns>The corresponding string representation.</returns>
        public static string ToHumanString(this RateSourceEnum value)
        {
            // Only Gds differs from the member name, shown upper-case as "GDS". Any value not
            // listed falls back to its enum name, so adding a member still yields readable text.
            return value switch
            {
                RateSourceEnum.Gds => "GDS",
                RateSourceEnum.ECB => "ECB",
                RateSourceEnum.Riksbank => "Riksbank",
                RateSourceEnum.Auto => "Auto",
                _ => value.ToString()
            };
        }
    }
}
