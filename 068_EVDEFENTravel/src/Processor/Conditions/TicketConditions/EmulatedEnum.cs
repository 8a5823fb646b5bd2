/*
 * Requirement on a ticket's emulated flag: it must be, or can be, true or false.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum EmulatedEnum
{
    MustBeTrue,

    MustBeFalse,

    CanBeTrue,

    CanBeFalse,
}
