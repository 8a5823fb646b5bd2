/*
 * Period filter kinds Issue, Departure and Loaded, with None as 0.
 */
namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    public enum UnusedTicketFilterPeriodType : int
    {
        None,

        Issue,
        Departure,
        Loaded,
    }
}
