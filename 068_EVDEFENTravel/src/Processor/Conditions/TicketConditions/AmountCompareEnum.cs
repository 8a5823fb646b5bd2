/*
 * Amount test: zero, less than, or more than.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum AmountCompareEnum
{
    Zero,
    Less,
    More
}
