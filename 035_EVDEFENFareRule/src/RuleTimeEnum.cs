/*
 * Departure timing flags; AnyTime is 3, both flags together.
 */
using System;

namespace EVDEFEN.FareRule
{
    [Flags]
    public enum RuleTimeEnum
    {
        Unknown = 0,

        BeforeDeparture = 1,
        AfterDeparture = 2,

        AnyTime = 3
    }
}
