/*
 * Returns false for input that IsEmpty rejects; otherwise returns whether RegexHelper.CountryCode
 * matches the string.
 */
using BelbeRix;

namespace BelbeRix
{
    public static class CountryHelper
    {
        public static bool IsCountryCode(string value)
        {
            if (value.IsEmpty())
                return false;

            return RegexHelper.CountryCode.IsMatch(value);
        }
    }
}
