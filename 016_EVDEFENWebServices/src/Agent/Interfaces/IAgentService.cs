/*
 * Declares agent lookups for reservations, tickets and their refunds, each against a DataContext
 * the caller supplies. Reservation and ticket calls are keyed together with a GDS, while the
 * refund lookups take only a booking id or a ticket number.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

using BrivoLio;

using EVDEFEN.Web.Services.Agent.Data;

namespace EVDEFEN.Web.Services.Agent.Interfaces
{
	public interface IAgentService
	{
		Task<ReservationSearchResult> SearchReservationsAsync(string search, GdsEnum gds, DataContext context, CancellationToken ct);
		Task<ReservationRequestResult> GetReservationAsync(string pnr, GdsEnum gds, DataContext context, CancellationToken ct);
		/// <summary>
		/// Results arrive as an async stream, so callers can handle each one as it comes.
		/// </summary>
		IAsyncEnumerable<ExecuteRequestResult> ExecuteReservationActionAsync(string pnr, GdsEnum gds, string actionId, DataContext context, CancellationToken ct);

		Task<ReservationRefundResult> GetReservationRefundAsync(string bookingId, DataContext context, CancellationToken ct);

		Task<TicketRequestResult> GetTicketAsync(string ticketNo, GdsEnum gds, DataContext context, CancellationToken ct);
		Task<TicketRefundResult> GetTicketRefundAsync(string ticketNo, DataContext context, CancellationToken ct);

	}
}
