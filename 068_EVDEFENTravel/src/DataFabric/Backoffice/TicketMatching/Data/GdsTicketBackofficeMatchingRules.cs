using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    /// <summary>
    /// The configured ticket matching rules, set at start-up from the configuration. Without
    /// configured rules only plain equality of GDS and back-office values counts.
    /// </summary>
    public static class GdsTicketBackofficeMatchingRules
    {
        private static volatile GdsTicketBackofficeMatchingRule[] _all = [];

        /// <summary>
        /// Every configured rule.
        /// </summary>
        public static IReadOnlyList<GdsTicketBackofficeMatchingRule> All => _all;

        /// <summary>
        /// Replaces the configured rules; null clears them.
        /// </summary>
        public static void Set(IEnumerable<GdsTicketBackofficeMatchingRule> rules)
        {
            _all = rules?.Where(x => x != null).ToArray() ?? [];
        }
    }
}
