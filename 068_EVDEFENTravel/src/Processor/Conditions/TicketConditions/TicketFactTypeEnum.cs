/*
 * Ticket facts a time condition measures, from CurrentTime 0 to TravelPeriod 4.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public enum TicketFactTypeEnum
    {
        CurrentTime,

        TicketIssue,

        TicketDeparture,

        ReturnDate,
        
        TravelPeriod
    }
}
