/*
 * Declares source-generated regular expressions for reading card expiry dates and spotting card
 * brands by number prefix. The expiry patterns accept digits or X in each position and an optional
 * hyphen.
 */
using System.Data.Common;
using Serilog;
using Serilog.Context;
using BrivoLio;
using BelbeRix;
using System.Text.RegularExpressions;

#nullable disable
namespace EVDEFEN.DB.Access
{
    public partial class CreditCards
    {
        #region Credit Card Validation

        // ------ Credit Card Validation -----
        [GeneratedRegex("(?<year>[0123456789X]{4})-?(?<month>[0123456789X]{2})")]
        private static partial Regex ExpiryDateYearMonth();
        /// <summary>
        /// Takes a two-digit month, then two to four year characters, so "12-2025" gives month 12
        /// and year 2025.
        /// </summary>
        [GeneratedRegex("(?<month>[0123456789X]{2})-?(?<year>[0123456789X]{2,4})")]
        private static partial Regex ExpiryDateMonthYear();

        // Patterns
        [GeneratedRegex("^411890|^4135[0123]|^41354[1238]|^448426|^48043[12]|^494006|^494045|^49700[05]")]
        private static partial Regex VisaElectronPrefix();
        [GeneratedRegex("^3[47]")]
        private static partial Regex AmexPrefix();
        [GeneratedRegex("^30[012345]")]
        private static partial Regex DinersClubPrefix();
        [GeneratedRegex("^309|^36|^38|^39")]
        private static partial Regex DinersClubAltPrefix();
        [GeneratedRegex("^6011")]
        private static partial Regex Discover6011Prefix();
        /// <summary>
        /// This matches any number starting with 6, so everything Discover6011Prefix matches also
        /// matches here.
        /// </summary>
        [GeneratedRegex("^6")]
        private static partial Regex DiscoverPrefix();

        #endregion Credit Card Validation
    }
}
