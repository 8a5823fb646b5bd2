/*
 * Fetches the ticket list items for a GDS booking id asynchronously, with a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Web.TravelAdmin.Services.Tickets.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Tickets
{
    public interface ITicketService
    {
        Task<BookingTicketListItem[]> GetBookingTicketsAsync(string gdsBookingId, CancellationToken ct);
    }
}
