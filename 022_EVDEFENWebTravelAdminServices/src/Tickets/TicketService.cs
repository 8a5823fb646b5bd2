/*
 * Lists a booking's tickets as display rows. It loads the booking, takes its sorted compact
 * tickets, maps each one to a list item and adds the passenger's full name where one is found.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Web.TravelAdmin.Services.Tickets.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Tickets
{
    public class TicketService(DiDataContext context) : ITicketService
    {
        private readonly DataContext _context = context;

        public async Task<BookingTicketListItem[]> GetBookingTicketsAsync(string gdsBookingId, CancellationToken ct)
        {
            GdsBooking gdsBooking =
                await BookingService.GetAsync(gdsBookingId, _context, ct);
            
            var tickets = gdsBooking.GetSortedTinyTickets(_context);
            var items = tickets.Select(n => BookingTicketListItem.Create(n)).ToArray();
            
            // Items and tickets share indexes because Select keeps order. A ticket with no
            // passenger leaves PassengerFullName null.
            for (int i = 0; i < tickets.Count; i++)
            {
                var passenger = tickets[i].GetPassenger(_context, gdsBooking);                
                if (passenger != null)
                    items[i].PassengerFullName = passenger.GetFullName();
            }
            return items;
        }
    }
}
