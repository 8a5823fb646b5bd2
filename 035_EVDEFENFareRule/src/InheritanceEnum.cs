/*
 * Bit flags for rule traits carried over to a new ticket.
 */
using System;

namespace EVDEFEN.FareRule
{
    [Flags]
    public enum InheritanceEnum
    {
        None = 0,
        NonRefRemainsNonRef = 1
    }
}
