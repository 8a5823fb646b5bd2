/*
 * Contract for producing a booking's text context from its id, a DataContext and a cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Agents.Booking.Context
{
    public interface IBookingContextProvider
    {
        Task<string> GetBookingContextAsync(string bookingId, DataContext context, CancellationToken ct);
    }
}
