/*
 * Flags for where a rule applies: refunds or changes, no-show, taxes, departure timing and
 * defaults.
 */
using System;

namespace EVDEFEN.FareRule
{
    [Flags]
    public enum RuleContextEnum
    {
        Unknown = 0,

        Refunds = 1,
        Changes = 2,

        NoShow = 4,
        Taxes = 8,

        BeforeDeparture = 16,
        AfterDeparture = 32,

        Defaults = 64,

        /// <summary>
        /// AnyTime is 48, both departure flags together.
        /// </summary>
        AnyTime = RuleContextEnum.BeforeDeparture | RuleContextEnum.AfterDeparture,

        /// <summary>
        /// Equals 124: every flag except Refunds and Changes.
        /// </summary>
        RuleResultMask = RuleContextEnum.NoShow | RuleContextEnum.Taxes | RuleContextEnum.BeforeDeparture | RuleContextEnum.AfterDeparture | RuleContextEnum.Defaults,
    }
}
