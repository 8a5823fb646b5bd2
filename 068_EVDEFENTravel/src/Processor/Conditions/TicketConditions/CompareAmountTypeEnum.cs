/*
 * Part of the amount compared: total, fare or tax.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum CompareAmountTypeEnum
{
    Total,
    
    Fare,

    Tax
}
