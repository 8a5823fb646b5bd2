namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// The user's filters for the unused ticket list: which ticket status to show and which date
    /// the period applies to. A new filter narrows nothing.
    /// </summary>
    public class UnusedTicketFilters
    {
        public UnusedTicketFilterStatus Status { get; set; } = UnusedTicketFilterStatus.All;

        public UnusedTicketFilterPeriodType PeriodType { get; set; } = UnusedTicketFilterPeriodType.None;

        /// <summary>
        /// A filter that lets every ticket through: all statuses and no period.
        /// </summary>
        public static UnusedTicketFilters GetFullFilter()
        {
            return new UnusedTicketFilters
            {
                Status = UnusedTicketFilterStatus.All,
                PeriodType = UnusedTicketFilterPeriodType.None
            };
        }
    }
}
