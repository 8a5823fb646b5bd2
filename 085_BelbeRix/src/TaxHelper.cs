/*
 * Checks strings against the shared tax-code pattern. A list passes only when every entry passes,
 * so an empty list passes.
 */
using System.Linq;
namespace BelbeRix
{
    public static class TaxHelper
    {
        public static bool IsTaxCodeList(string[] value)
        {
            return value.All(n => IsTaxCode(n));
        }

        public static bool IsTaxCode(string value)
        {
            if (value.IsEmpty()) return false;
            return RegexHelper.TaxCode.IsMatch(value);
        }
    }
}
