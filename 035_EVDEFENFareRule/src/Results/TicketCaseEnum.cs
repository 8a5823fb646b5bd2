/*
 * Ticket case bit flags that combine, for example RefundableTicket|Upgrade = 9.
 */
using System;

namespace EVDEFEN.FareRule.Results;

[Flags]
public enum TicketCaseEnum
{
    Unknown = 0,
    RefundableTicket = 1,
    NonRefundableTicket = 2,
    PartiallyUsedTicket = 4,
    Upgrade = 8
}
