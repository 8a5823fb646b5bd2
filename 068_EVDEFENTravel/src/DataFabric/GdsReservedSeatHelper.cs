using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    public static class GdsReservedSeatHelper
    {
        /// <summary>
        /// One line a seat: the passenger, the flight the seat is on (when the booking has it), the
        /// seat number and its status. Null for no seats.
        /// </summary>
        public static string ToHumanString(this GdsReservedSeat[] seats, DataContext context, GdsBooking book)
        {
            if (seats == null || seats.Length == 0) return null;
            return string.Join("\n", seats.Select(seat =>
            {
                var segment = seat.GetSegment(context, book);
                var flight = segment == null
                    ? $"segment {seat.SegmentTattoo}"
                    : $"{segment.MarketingCarrierCode}{segment.FlightNumber} {segment.DepartureCode}-{segment.ArrivalCode} {segment.DepartureDateTime:ddMMM HH:mm}";
                return $"Pax {seat.PaxTattoo}: {flight} seat {seat.SeatNumber} {seat.Status}".TrimEnd();
            }));
        }
    }
}
