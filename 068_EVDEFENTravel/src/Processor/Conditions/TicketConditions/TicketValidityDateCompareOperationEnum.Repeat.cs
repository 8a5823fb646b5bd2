/*
 * How a ticket validity date is tested: valid until, valid after, expired, or today.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketValidityDateCompareOperationEnum
{
    [Description("Действителен до")]
    LessThan,

    [Description("Действителен после")]
    MoreThan,

    [Description("Истек")]
    Expired,

    [Description("Сегодня")]
    Today
}
