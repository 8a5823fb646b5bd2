/*
 * Status filter with explicit values 0 to 3; All, at 0, is the default.
 */
namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    public enum UnusedTicketFilterStatus : int
    {
        All = 0,

        Active = 1,

        Inactive = 2,

        /// <summary>
        /// Expired InvalidLoadedEMDOrTicket
        /// </summary>
        Invalid = 3,
    }
}
