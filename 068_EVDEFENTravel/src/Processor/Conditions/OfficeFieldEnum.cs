/*
 * Which booking office field is read: creating or ticketing.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum OfficeFieldEnum
{
    CreatingOffice,

    TicketingOffice,
}
