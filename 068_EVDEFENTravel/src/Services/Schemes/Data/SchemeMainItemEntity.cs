namespace EVDEFEN.Travel.Services.Schemes.Data
{
    public enum SchemeMainItemEntity : int
    {
        /// <summary>
        /// Unknown is 0, the value of an unset entity.
        /// </summary>
        Unknown,
        Booking,
        Ticket,
        EMD,

        /// <summary>
        /// No entity given: every entity.
        /// </summary>
        None,

        /// <summary>
        /// The back office's documents: its bookings and its ticket (sales) data.
        /// </summary>
        DocumentBooking,
        DocumentSales,
    }
}
