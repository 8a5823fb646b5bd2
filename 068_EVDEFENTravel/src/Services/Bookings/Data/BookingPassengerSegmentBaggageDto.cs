/*
 * Holds the baggage allowances for one passenger on one segment; PassengerIndex and SegmentIndex
 * are positions in BookingDto's sorted Passengers and Segments lists.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingPassengerSegmentBaggageDto
    {
        public int PassengerIndex { get; set; }
        public int SegmentIndex { get; set; }
        public FareBaggageAllowance FareBaggage { get; set; }
        public TicketBaggageAllowance TicketBaggage { get; set; }
        public ExtraBaggageAllowance[] ExtraBaggage { get; set; }
        public string Title { get; set; }
        public string TitleAsHtml { get; set; }
    }
}
