/*
 * Validity date test: less than, more than, expired, or today.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketValidityDateCompareOperationEnum
{
    LessThan,

    MoreThan,

    Expired,

    Today,
}
