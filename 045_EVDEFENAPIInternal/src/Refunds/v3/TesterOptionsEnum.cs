/*
 * Bit flags that select which checks and options a refund tester run applies. Each one is a power
 * of two, so they combine with bitwise OR.
 */
using System;

namespace EVDEFEN.API.Internal.Refunds.v3
{
    [Flags]
    public enum TesterOptionsEnum : int
    {
        None = 0,
        CheckVoidWindow = 1,                // 2^0 = 1
        CheckInvoluntaryRefundRulesets = 2, // 2^1 = 2
        CheckTicketRule = 4,                // 2^2 = 4
        CheckTaxRefundRulesets = 8,         // 2^3 = 8
        RemoveUnprocessed = 16,             // 2^4 = 16
        FastCheck  = 32,                    // 2^5 = 32
        IgnoreTicketStatus = 64,            // 2^6 = 64
        DeleteDetails = 128,                // 2^7 = 128
        DeleteDebugData = 256,              // 2^8 = 256
        ConsiderFareAsNonRefundable = 512,  // 2^9 = 512
        ConsiderFareAsRefundable = 1024,    // 2^10 = 1024

        /// <summary>
        /// Covers both fare overrides, so (options &amp; ExternalConditions) != 0 is true when
        /// either one is set.
        /// </summary>
        ExternalConditions = 1536,          // ConsiderFareAsNonRefundable + ConsiderFareAsRefundable
        BaseCheck = 13,                     // CheckVoidWindow + CheckTicketRule + CheckTaxRefundRulesets
    }

}
