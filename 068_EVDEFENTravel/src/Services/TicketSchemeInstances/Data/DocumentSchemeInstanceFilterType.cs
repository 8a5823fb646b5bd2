/*
 * Filters by All, Ticket or EMD, values 0 to 2.
 */
namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
    public enum DocumentSchemeInstanceFilterType : int
    {
        All,

        Ticket,

        EMD
    }
}
