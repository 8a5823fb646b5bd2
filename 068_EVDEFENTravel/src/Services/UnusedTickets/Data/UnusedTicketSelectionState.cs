namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// Item for backend request
    /// </summary>
    public class UnusedTicketSelectionState
    {
        /// <summary>
        /// Default ctor
        /// </summary>
        public UnusedTicketSelectionState()
        {
            this.Count = 0;
            this.IsPossibleHide = false;
            this.IsPossibleUnhide = false;
            this.IsPossibleProcessed = false;
            this.IsPossibleUnprocessed = false;
        }

        /// <summary>
        /// Count
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Can to hide selected elements
        /// </summary>
        public bool IsPossibleHide { get; set; }

        /// <summary>
        /// Can to unhide selected elements
        /// </summary>
        public bool IsPossibleUnhide { get; set; }

        /// <summary>
        /// Can to mark selected elements as processed
        /// </summary>
        public bool IsPossibleProcessed { get; set; }

        /// <summary>
        /// Can to mark selected elements as unprocessed
        /// </summary>
        public bool IsPossibleUnprocessed { get; set; }
    }
}
