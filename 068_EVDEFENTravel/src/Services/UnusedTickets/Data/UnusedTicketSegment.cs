namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// Item for backend request
    /// </summary>
    public class UnusedTicketSegment
    {
        /// <summary>
        /// Segment departure code
        /// </summary>
        public string DepartureCode { get; set; }

        /// <summary>
        /// Segment arrival code
        /// </summary>
        public string ArrivalCode { get; set; }

        /// <summary>
        /// Segment operating airline code
        /// </summary>
        public string CarrierCode { get; set; }

        /// <summary>
        /// Mileage for segment
        /// </summary>
        public int Mileage { get; set; }

        /// <summary>
        /// Segment unused or not
        /// </summary>
        public bool Unused { get; set; }

        /// <summary>
        /// Parameterless constructor, so the type can be built empty and filled through its
        /// setters.
        /// </summary>
        public UnusedTicketSegment()
        {

        }
    }
}
