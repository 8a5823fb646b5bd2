/*
 * Pairs booking state changes with selection states; both lists start empty rather than null, so
 * callers can add to them at once.
 */
using System.Collections.Generic;
namespace EVDEFEN.Web.Services.Booking.Data;
//EVDEFEN.Web.Services.Booking.Data.BookingOptimizationChangeList
public class BookingOptimizationChangeList
{
    public IList<BookingOptimizationChange> Bookings { get; set; }

    public IList<BookingSelectionState> SelectionStates { get; set; }

    public BookingOptimizationChangeList()
    {
        Bookings = new List<BookingOptimizationChange>();
        SelectionStates = new List<BookingSelectionState>();
    }
}
